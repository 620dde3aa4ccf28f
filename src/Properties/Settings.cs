// Under Mono, Save writes each user setting still at its default as empty (a 0 interval, an empty
// theme, at the next start), so Save sets each one to its own value first.
using System.Configuration;

namespace HeadOffice2_5.Properties
{
    internal sealed partial class Settings
    {
        public override void Save()
        {
            foreach (SettingsProperty p in Properties)
                if (p.Attributes[typeof(UserScopedSettingAttribute)] != null) this[p.Name] = this[p.Name];
            base.Save();
        }
    }

    internal sealed partial class LastLoadedLayout
    {
        public override void Save()
        {
            foreach (SettingsProperty p in Properties)
                if (p.Attributes[typeof(UserScopedSettingAttribute)] != null) this[p.Name] = this[p.Name];
            base.Save();
        }
    }
}
