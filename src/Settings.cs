/*
 * Loads an XML settings file from the application directory once, at construction, and exposes the
 * inner text of named child elements of its root as string properties. Each property queries the
 * stored root element again on each read.
 */
using System.Xml;
using System.IO;
using Soldemex.Util;


namespace Soldemex.Test
{
    public class Settings
    {
        ///  各プロジェクトのデバッグディレクトリにある設定ファイル。
        private XmlElement _settings;

        public Settings()
        {
            XmlDocument doc = new XmlDocument();
            // Load throws if the file is missing or is not well-formed XML, so such problems
            // surface in the constructor rather than in a property.
            doc.Load(SettingsFile.FullName);
            this._settings = doc.DocumentElement;
        }

        private FileInfo SettingsFile
        {
            get{ return new FileInfo(Path.Combine
                    (EnvironmentExt.AppDir, "test.settings.xml")); }
        }

        public string UserId
        {
            // SelectSingleNode returns null when the element is absent, so InnerText then throws;
            // element names are case-sensitive.
            get { return _settings.SelectSingleNode("UserID").InnerText;}
        }

        public string Dir
        {
            get { return _settings.SelectSingleNode("Dir").InnerText; }
        }

        public string License
        {
            get { return _settings.SelectSingleNode("License").InnerText; }
        }

        public string SysDB
        {
            get { return _settings.SelectSingleNode("SysDB").InnerText; }
        }

        public string SoldemexDB
        {
            get { return _settings.SelectSingleNode("SoldemexDB").InnerText; }
        }

        public string IOF
        {
            get { return _settings.SelectSingleNode("IOF").InnerText; }
        }

        public string SoldemexDllPath
        {
            get { return _settings.SelectSingleNode("SoldemexDllPath").InnerText; }
        }
    }
}
