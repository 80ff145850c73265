/*
 * Holds the request data for a map refresh: a copied folder descriptor, retrieval flags, the
 * attachments to download and an entry id, with the base message built on a null accessor.
 * Disposal runs local cleanup before base disposal.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Diagnostics; using System.IO; using System.Runtime.InteropServices; using System.Text; using System.Threading; using System.Windows.Forms;
namespace ObdeLor
{
	public class AlvavikMapRefreshItem : AlvavikMessage
	{
		private List<DownloadableAttachment> m_attachmentsToDownload;

		private FolderProps m_containerDescriptor;

		private int m_retrievalFlags;

		public AlvavikMapRefreshItem()
			: base((XMapiAccessor)null)
		{
		}

		private void ReleaseResources()
		{
		}

		public byte[] EntryId
		{
			set
			{
				if (value != null)
				{
					// A null value is ignored; otherwise bit 0x80 of the first byte picks the
					// field, e.g. first byte 0x81 goes to m_STEntryId and 0x01 to m_LTEntryId.
					if ((value[0] & 0x80) == 0)
					{
						m_LTEntryId = value;
					}
					else
					{
						m_STEntryId = value;
					}
				}
			}
		}

		public nint OOMItem
		{
			get
			{
				return m_DispatchItem;
			}
			set
			{
				m_DispatchItem = value;
			}
		}

		public virtual FolderProps ContainerDescriptor
		{
			get
			{
				return m_containerDescriptor;
			}
			set
			{
				// A fresh FolderProps gets only these three properties, so later reassigning
				// properties on the passed object doesn't change this item.
				m_containerDescriptor = new FolderProps();
				m_containerDescriptor.ContainerClass = value.ContainerClass;
				m_containerDescriptor.StoreEntryId = value.StoreEntryId;
				m_containerDescriptor.CallerPropertyTags = value.CallerPropertyTags;
			}
		}

		public virtual int RetrievalFlags
		{
			get
			{
				return m_retrievalFlags;
			}
			set
			{
				m_retrievalFlags = value;
			}
		}

		public virtual List<DownloadableAttachment> AttachmentsToGet
		{
			get
			{
				return m_attachmentsToDownload;
			}
			set
			{
				m_attachmentsToDownload = value;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					// Placed in finally so base cleanup still runs if ReleaseResources throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
