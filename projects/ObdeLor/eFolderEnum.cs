/*
 * Column positions for a folder property set; NUM_PROPS is 13, the count of entries before it.
 */
namespace ObdeLor
{
	enum eFolderEnum
	{
		LONGTERM_ENTRYID_FROM_TABLE = 0,
		ENTRYID,
		PARENT_ENTRYID,
		SEARCH_KEY,
		CREATION_TIME,
		STORE_ENTRYID,
		STORE_RECORD_KEY,
		DISPLAY_NAME,
		CONTAINER_CLASS,
		FOLDER_TYPE,
		CONTENT_COUNT,
		HAS_SUBFOLDERS,
		CONTENT_UNREAD,
		NUM_PROPS
	};
}
