/*
 * Positions of store properties; NUM_PROPS is 10, the count of entries before it.
 */
namespace ObdeLor
{
	enum eStoreEnum
	{
		DISPLAY_NAME = 0,
		MDB_PROVIDER,
		STORE_ENTRYID,
		DEFAULT_STORE,
		IPM_SUBTREE_ENTRYID,
		IPM_OUTBOX_ENTRYID,
		RECORD_KEY,
		SUPPORT_MASK,
		SERVICE_UID,
		EMSMDB_SECTION_UID,
		NUM_PROPS
	};
}
