// Stand-in for the host's iris capture settings (EPIIrisInfoLib: IEPIIrisSettings, EPIIrisSettings
// and its list of missing-eye reasons), kept in the current user's registry.
using System.Collections.Generic;
using Microsoft.Win32;

namespace EPIIrisInfoLib
{
    public interface IEPIIrisSettings
    {
        EyeType WhichEyes { get; set; }
        /// <summary>A CALLERA.EPIBioBIRPurpose value.</summary>
        int Purpose { get; set; }
        /// <summary>Seconds; 0 is the driver's default.</summary>
        int Timeout { get; set; }
        bool VoicePrompts { get; set; }
        /// <summary>1 (quiet) to 10 (loud).</summary>
        int SoundVolume { get; set; }
        bool ReturnTemplates { get; set; }
        bool ShowNumericQualityScore { get; set; }
        bool PromptMissingEyeReason { get; set; }
        EPIMissingReasonStrings MissingReasonStrings { get; }
        void Load(string name);
        void Save(string name);
        void Merge(IEPIIrisSettings other);
    }

    public class EPIIrisSettings : IEPIIrisSettings
    {
        public EyeType WhichEyes { get; set; } = EyeType.RightEye | EyeType.LeftEye;
        public int Purpose { get; set; } = (int)CALLERA.EPIBioBIRPurpose.purposeEnroll;
        public int Timeout { get; set; } = 0;
        public bool VoicePrompts { get; set; } = true;
        public int SoundVolume { get; set; } = 5;
        public bool ReturnTemplates { get; set; } = true;
        public bool ShowNumericQualityScore { get; set; } = false;
        public bool PromptMissingEyeReason { get; set; } = false;
        public EPIMissingReasonStrings MissingReasonStrings { get; } = new EPIMissingReasonStrings();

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
                WhichEyes = (EyeType)(int)key.GetValue("WhichEyes", (int)WhichEyes);
                Purpose = (int)key.GetValue("Purpose", Purpose);
                Timeout = (int)key.GetValue("Timeout", Timeout);
                VoicePrompts = (int)key.GetValue("VoicePrompts", VoicePrompts ? 1 : 0) != 0;
                SoundVolume = (int)key.GetValue("SoundVolume", SoundVolume);
                ReturnTemplates = (int)key.GetValue("ReturnTemplates", ReturnTemplates ? 1 : 0) != 0;
                ShowNumericQualityScore = (int)key.GetValue("ShowNumericQualityScore", ShowNumericQualityScore ? 1 : 0) != 0;
                PromptMissingEyeReason = (int)key.GetValue("PromptMissingEyeReason", PromptMissingEyeReason ? 1 : 0) != 0;
                string[] reasons = key.GetValue("MissingReasonStrings") as string[];
                if (reasons != null)
                {
                    MissingReasonStrings.Clear();
                    foreach (string reason in reasons)
                    {
                        MissingReasonStrings.Add(reason);
                    }
                }
            }
        }

        public void Save(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey.For(name)))
            {
                key.SetValue("WhichEyes", (int)WhichEyes);
                key.SetValue("Purpose", Purpose);
                key.SetValue("Timeout", Timeout);
                key.SetValue("VoicePrompts", VoicePrompts ? 1 : 0);
                key.SetValue("SoundVolume", SoundVolume);
                key.SetValue("ReturnTemplates", ReturnTemplates ? 1 : 0);
                key.SetValue("ShowNumericQualityScore", ShowNumericQualityScore ? 1 : 0);
                key.SetValue("PromptMissingEyeReason", PromptMissingEyeReason ? 1 : 0);
                key.SetValue("MissingReasonStrings", MissingReasonStrings.Names(), RegistryValueKind.MultiString);
            }
        }

        /// <summary>
        /// Takes every setting of other, the reasons included.
        /// </summary>
        public void Merge(IEPIIrisSettings other)
        {
            WhichEyes = other.WhichEyes;
            Purpose = other.Purpose;
            Timeout = other.Timeout;
            VoicePrompts = other.VoicePrompts;
            SoundVolume = other.SoundVolume;
            ReturnTemplates = other.ReturnTemplates;
            ShowNumericQualityScore = other.ShowNumericQualityScore;
            PromptMissingEyeReason = other.PromptMissingEyeReason;
            MissingReasonStrings.Clear();
            foreach (string reason in other.MissingReasonStrings.Names())
            {
                MissingReasonStrings.Add(reason);
            }
        }
    }

    /// <summary>
    /// The reasons a user may give for an eye not captured, in the order the dialog lists them.
    /// </summary>
    public class EPIMissingReasonStrings
    {
        private readonly List<EPIMissingReasonString> items = new List<EPIMissingReasonString>();

        public int Count
        {
            get { return items.Count; }
        }

        public EPIMissingReasonString Item(int index)
        {
            return items[index];
        }

        public EPIMissingReasonString Add(string name)
        {
            EPIMissingReasonString item = new EPIMissingReasonString(name);
            items.Add(item);
            return item;
        }

        internal void Clear()
        {
            items.Clear();
        }

        internal string[] Names()
        {
            return items.ConvertAll(item => item.Name).ToArray();
        }
    }

    public class EPIMissingReasonString
    {
        public EPIMissingReasonString(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    internal static class SettingsKey
    {
        // The host's key in the current user's registry, as the drivers read it.
        private const string HostKey = @"Software\CalveRio Systems\CALLERA\6";

        public static string For(string name)
        {
            return HostKey + "\\" + name;
        }
    }
}
