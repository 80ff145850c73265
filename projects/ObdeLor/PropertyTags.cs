/*
 * Enums that index groups of tags, where each NUM_ member equals the count of the other members in
 * its enum.
 */
namespace ObdeLor
{
    public enum eRequestedTagsEnum
    {
        ATTACHMENT_TAGS = 2,
        MESSAGE_TAGS = 0,
        NUM_TAGS = 3,
        RECIPIENT_TAGS = 1
    }

    internal enum eSharedStoresFoldersEnum
    {
        NUM_PROPS = 2,
        SHARED_FOLDERS = 1,
        SHARED_STORES = 0
    }
}
