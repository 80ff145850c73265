/*
 * Parameterless callback signature for a stores-reload notification.
 */
namespace ObdeLor
{
	public delegate void OnStoresReloadDelegate();
}
