using System.Configuration;

namespace myTradesHistory.Properties {

    internal sealed partial class Settings {

        /// <summary>
        /// Под Mono Save() записывает пустые значения для настроек, которые были только прочитаны,
        /// поэтому перед сохранением каждой пользовательской настройке присваивается её же значение.
        /// </summary>
        public override void Save() {
            foreach (SettingsProperty property in Properties) {
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
