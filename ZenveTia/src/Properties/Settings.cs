/*
 * Reassigns every settings property its current value through the indexer, then lets the base
 * class write the settings out.
 */
namespace ZenveTia.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono の設定プロバイダーは既定値のままの設定を空の値で保存するため、
        /// 保存の前に各設定へ現在の値を入れ直す
        /// </summary>
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            // The loop must finish first so the base save sees each value as explicitly set.
            base.Save();
        }
    }
}
