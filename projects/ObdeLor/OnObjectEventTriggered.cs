/*
 * Callback signature for item and folder change notifications dispatched by NotificationControl.
 */
namespace ObdeLor
{
	public delegate void OnObjectEventTriggered(AlvavikEventNotification notificationStruct);
}
