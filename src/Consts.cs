namespace Plugin.Extension
{
    /// <summary>
    /// Общие константы
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Id модуля лицензии
        /// </summary>
        public const int PluginLicenseModuleId = 61040018;

        /// <summary>
        /// Пин-код пользователя Iiko, который будет использоваться для сервисных операций
        /// </summary>
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";

        /// <summary>
        /// Error-reporting and log-server endpoints.
        /// </summary>
        public const string SentryDsn = "https://sentry-public-key-placeholder@sentry.braleria.example/60";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        /// <summary>
        /// Public consts are copied into every assembly that reads them, so a change here needs
        /// those assemblies rebuilt.
        /// </summary>
        public const string ReleaseVersion = "7.6.3.2";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
