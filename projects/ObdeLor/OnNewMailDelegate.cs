/*
 * Callback signature for new-mail notifications, receiving the notification structure.
 */
namespace ObdeLor
{
	public delegate void OnNewMailDelegate(AlvavikNewMailNotification notificationStruct);
}
