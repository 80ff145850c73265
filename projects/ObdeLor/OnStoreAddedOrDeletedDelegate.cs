/*
 * Callback signature for a store being added or removed, identified by an instance-key string.
 */
namespace ObdeLor
{
	public delegate void OnStoreAddedOrDeletedDelegate(string instanceKey);
}
