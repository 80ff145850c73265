/*
 * A window control that turns custom window messages into calls on delegates held by an
 * XMapiAccessor. WndProc picks the target by message number. Item and folder messages go through
 * ProcessNotificationMessage, which builds an AlvavikEventNotification from the message. New-mail
 * and stores-reload messages invoke OnNewMail and OnStoresReload directly, while store-added and
 * store-deleted messages are accepted without action. Each handler fires only when the accessor,
 * the delegate and any built structure are all non-null.
 */
using System;
using System.Windows.Forms;

using ObdeLor;

public partial class NotificationControl : Control
{
	/// <summary>
	/// The numbers start at 0x8000, the WM_APP range, and whatever posts these messages must use
	/// the same values.
	/// </summary>
	private const int WM_CALLBACK_ON_ITEM_DELETED = 0x8001;
	private const int WM_CALLBACK_ON_ITEM_ADDED = 0x8002;
	private const int WM_CALLBACK_ON_ITEM_MODIFIED = 0x8003;
	private const int WM_CALLBACK_ON_ITEM_COPIED = 0x8004;
	private const int WM_CALLBACK_ON_ITEM_MOVED = 0x8005;
	private const int WM_CALLBACK_ON_FOLDER_DELETED = 0x8006;
	private const int WM_CALLBACK_ON_FOLDER_ADDED = 0x8007;
	private const int WM_CALLBACK_ON_FOLDER_MODIFIED = 0x8008;
	private const int WM_CALLBACK_ON_FOLDER_COPIED = 0x8009;
	private const int WM_CALLBACK_ON_FOLDER_MOVED = 0x800A;
	private const int WM_CALLBACK_ON_NEW_MAIL = 0x800B;
	private const int WM_CALLBACK_ON_STORE_ADDED = 0x800C;
	private const int WM_CALLBACK_ON_STORE_DELETED = 0x800D;
	private const int WM_CALLBACK_ON_STORES_RELOAD = 0x800E;

	private ObdeLor.XMapiAccessor m_pXMA;
	private byte[] m_storeId;

	public NotificationControl(XMapiAccessor pXMA, Byte[] notificationStoreId)
	{
		try
		{
			// Both arguments are kept by reference; the byte array is not copied.
			this.m_pXMA=pXMA;
			m_storeId = notificationStoreId;
		}
		catch
		{
			// If construction fails, the partly built control is disposed before the exception is
			// rethrown.
			this.Dispose(true);
			throw;
		}
	}

	private void ReleaseResources()
	{
	}

	protected override void WndProc(ref Message msg)
	{
		switch (msg.Msg)
		{
			case WM_CALLBACK_ON_ITEM_DELETED:
				// The delegate is read when the message arrives, so a handler assigned later still
				// takes effect. The accessor field is dereferenced here, ahead of the null test
				// inside ProcessNotificationMessage.
				ProcessNotificationMessage(ref msg, m_pXMA.OnItemDeleted );
				break;

			case WM_CALLBACK_ON_ITEM_ADDED:
				ProcessNotificationMessage(ref msg, m_pXMA.OnItemAdded );
				break;

			case WM_CALLBACK_ON_ITEM_MODIFIED:
				ProcessNotificationMessage(ref msg, m_pXMA.OnItemModified );
				break;

			case WM_CALLBACK_ON_ITEM_COPIED:
				ProcessNotificationMessage(ref msg, m_pXMA.OnItemCopied );
				break;

			case WM_CALLBACK_ON_ITEM_MOVED:
				ProcessNotificationMessage(ref msg, m_pXMA.OnItemMoved );
				break;

			case WM_CALLBACK_ON_FOLDER_DELETED:
				ProcessNotificationMessage(ref msg, m_pXMA.OnFolderDeleted );
				break;

			case WM_CALLBACK_ON_FOLDER_ADDED:
				ProcessNotificationMessage(ref msg, m_pXMA.OnFolderAdded );
				break;

			case WM_CALLBACK_ON_FOLDER_MODIFIED:
				ProcessNotificationMessage(ref msg, m_pXMA.OnFolderModified );
				break;

			case WM_CALLBACK_ON_FOLDER_COPIED:
				ProcessNotificationMessage(ref msg, m_pXMA.OnFolderCopied );
				break;

			case WM_CALLBACK_ON_FOLDER_MOVED:
				ProcessNotificationMessage(ref msg, m_pXMA.OnFolderMoved );
				break;

			case WM_CALLBACK_ON_NEW_MAIL:
				AlvavikNewMailNotification structMessage=null;
				// If structMessage is still null after this call, the new-mail event is skipped.
				GetAlvavikNewMailNotificationStructure(ref structMessage,msg);

				// Call the C# event if the user has sunscribed to it.
				if(m_pXMA!=null && m_pXMA.OnNewMail!=null && structMessage!=null)
					m_pXMA.OnNewMail(structMessage);

				break;

			// Store add and delete messages are consumed without raising anything.
			case WM_CALLBACK_ON_STORE_ADDED:
				break;

			case WM_CALLBACK_ON_STORE_DELETED:
				break;

			case WM_CALLBACK_ON_STORES_RELOAD:

				// Call the C# event if the user has sunscribed to it.
				if(m_pXMA!=null && m_pXMA.OnStoresReload!=null)
					m_pXMA.OnStoresReload();
				break;
		}

		// Every message, custom or not, reaches the base handler after any notification has run.
		base.WndProc(ref msg);
	}

	private void ProcessNotificationMessage(ref Message msg, OnObjectEventTriggered eventHandler)
	{
		AlvavikEventNotification notificationMessage=null;
		GetAlvavikNotificationStructure(ref notificationMessage, ref msg);

		// Call the C# event if the user has sunscribed to it.
		if(m_pXMA!=null && eventHandler!=null && notificationMessage!=null)
			eventHandler(notificationMessage);
	}

	/// <summary>
	/// base.Dispose always runs with the same disposing flag, and with true even if
	/// ReleaseResources throws.
	/// </summary>
	protected override void Dispose(Boolean disposing)
	{
		if (disposing)
		{
			try
			{
				this.ReleaseResources();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
}
