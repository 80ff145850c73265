/*
 * Declares the public enums used with the accessor: sync states, custom property tags, store and
 * retrieval flags, named-property selectors, field selectors and account category and type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace ObdeLor
{
	#region ALVAVIK enumerators

	public enum eSyncType
	{
		eFirstSync = 0,
        eChanged = 1,
        eDeleted = 2,
        eReadUnreadChanged = 3,
        eNotSynced = 4,
	}


	public enum eAlvavikCustomProps
	{
		storeErrorCode = 0x3e040000,
		storeFlags = 0x0e070000
	}

	/// <summary>
	/// Store flags combine; for example, EXHANGE_PRIMARY, CACHED_MODE and DEFAULT_STORE together
	/// give 11.
	/// </summary>
	[Flags]
	public enum eStoreFlags
	{
		None = 0,
		EXHANGE_PRIMARY = 1,
		CACHED_MODE = 2,
		EXCHANGE_DELEGATE = 4,
		DEFAULT_STORE = 8,
		IMAP = 16,
		UNICODE_OK = 32,
		ANSI_OK = 64,
		BCM_STORE = 128,
		PST_STORE = 256,
		PUBLIC_FOLDERS = 512,
		MSFT_DYNAMICS_CRM = 1024,
		AVAYA_MODULAR_MESSAGING = 2048,
		HTTP = 4096
	}

	/// <summary>
	/// ENVELOPE_ONLY is 0, so it cannot be tested with a bitwise AND; it means no other flag is
	/// set. BODY plus ATTACHMENTS is 3.
	/// </summary>
	[Flags]
	public enum eRetrieveDataEnum
	{
		ENVELOPE_ONLY = 0,
		BODY = 1,
		ATTACHMENTS = 2,
		RECIPIENT_TABLE = 4,
		NO_ENVELOPE = 8
	}

	public enum eNamedPropFieldEnum
	{
		eRemoteAttachment = 0,
		eMailAccount = 1
	}
	#endregion

	#region FIELD ENUM 
	/// <summary>
	/// Two pairs share values: eDateTimeDelivery and eStartDateRange are both 2, and
	/// eEndDateTimeRange and eMessageSize are both 6. A switch cannot list both members of a pair,
	/// and converting 2 or 6 back to a name may return either member.
	/// </summary>
	public enum eFieldEnum
	{
		// Common Field definitions
		eNone					= 0,
		eAttachment				= 1,
		eDateTimeDelivery		= 2,
		eStartDateRange			= 2,
		eDateTimeCreation		= 3,
		eDateTimeModification	= 4,
		eDateTimeSent			= 5,
		eEndDateTimeRange		= 6,
		eMessageSize			= 6,
		ePriority				= 7,
		eRecipientsBcc			= 8,
		eRecipientsCc			= 9,
		eRecipientsTo			= 10,
		eSender					= 11,
		eSubject				= 12,
	};
	#endregion

	#region ACCOUNT PROPERTY MAP LOAD INFORMATION

	#region ENUMERATORS

	/// <summary>
	/// Categories combine; for example, eMail with eStore is 3.
	/// </summary>
	[Flags]
	public enum eAccountCategory
	{
		eOther = 0,	
		eMail = 1,
		eStore = 2,
		eAddressBook = 4
	};

	public enum eAccountType
	{
		eOther = 0,
		ePop = 1,
		eIMAP = 2,
		eHTTP = 3,
		eExchange = 4,
		eMAPI = 5,
		eLDAP = 6,
		
	};

	#endregion
	#endregion
}
