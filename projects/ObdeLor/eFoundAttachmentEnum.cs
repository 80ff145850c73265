/*
 * Column positions for found-attachment properties; NUM_PROPS is 2, the column count.
 */
namespace ObdeLor
{
	enum eFoundAttachmentEnum
	{
		FOUND_ATTACH_NUM = 0,
		FOUND_ATTACH_METHOD,
		NUM_PROPS
	};
}
