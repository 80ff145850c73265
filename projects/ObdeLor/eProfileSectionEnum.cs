/*
 * Positions of profile-section properties; NUM_PROPS is 4, the count of entries before it.
 */
namespace ObdeLor
{
	enum eProfileSectionEnum
	{
		CONFIG_FLAGS,
		PROFILE_NAME,
		HOME_SERVER,
		EMAIL_ALIASES,
		NUM_PROPS
	};
}
