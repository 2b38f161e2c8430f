/*
 * The user's preferences: whether the app plays its conversation tones.
 */
namespace BriteRio.Resources.Activities.SettingsPreferences
{
    public class SettingsPrefsFragment
    {
        public static bool S_SoundControl = true;
    }
}
