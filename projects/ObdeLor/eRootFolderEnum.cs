/*
 * Single position for a root folder's entry id; NUM_PROPS is 1.
 */
namespace ObdeLor
{
	enum eRootFolderEnum
	{
		ENTRYID = 0,
		NUM_PROPS
	};
}
