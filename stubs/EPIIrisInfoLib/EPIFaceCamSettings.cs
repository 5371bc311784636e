// Stand-in for the host's face camera settings (EPIIrisInfoLib: IEPIFaceCamSettings,
// EPIFaceCamSettings, EPIFaceCamSettingsClass), kept in the current user's registry.
using Microsoft.Win32;

namespace EPIIrisInfoLib
{
    public interface IEPIFaceCamSettings
    {
        bool VoicePrompts { get; set; }
        /// <summary>1 (quiet) to 10 (loud).</summary>
        int SoundVolume { get; set; }
        void Load(string name);
        void Save(string name);
        void Merge(IEPIFaceCamSettings other);
    }

    public interface EPIFaceCamSettings : IEPIFaceCamSettings
    {
    }

    public class EPIFaceCamSettingsClass : EPIFaceCamSettings
    {
        public bool VoicePrompts { get; set; } = true;
        public int SoundVolume { get; set; } = 5;

        /// <summary>
        /// Reads the settings stored under the driver's name; a value not stored keeps its
        /// current setting.
        /// </summary>
        public void Load(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SettingsKey.For(name)))
            {
                if (key == null)
                {
                    return;
                }
                VoicePrompts = (int)key.GetValue("VoicePrompts", VoicePrompts ? 1 : 0) != 0;
                SoundVolume = (int)key.GetValue("SoundVolume", SoundVolume);
            }
        }

        public void Save(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey.For(name)))
            {
                key.SetValue("VoicePrompts", VoicePrompts ? 1 : 0);
                key.SetValue("SoundVolume", SoundVolume);
            }
        }

        public void Merge(IEPIFaceCamSettings other)
        {
            VoicePrompts = other.VoicePrompts;
            SoundVolume = other.SoundVolume;
        }
    }
}
