/*
 * Loads the platform's shared settings from System.xml in a System folder one level above the
 * current directory, and writes a file of default values when none exists. All reading happens in
 * the manager's constructor, and Setting then returns the same CommonPlatformSetting object each
 * time. The other types form the serialized object tree: public fields and read-write properties
 * become XML elements. The defaults from field initializers and constructors apply whenever the
 * file omits an element. SerializableDictionary supplies the XML format for the dictionaries held
 * by the splash window settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>
    /// <para>CommonPlatformSettingManager.</para>
    /// <para>Common Platform fileの管理を行う。</para>
    /// </summary>
    public class CommonPlatformSettingManager
    {
        /// <summary>
        /// Relative to the process's current working directory, not the executable's folder, so
        /// which file is found depends on where the process was started.
        /// </summary>
        private string common_platform_system = @"..\System\";
        private string common_platform_system_file = @"System.xml";
        /// <summary>
        /// Stays null until InitializeSetting assigns it, and remains null when reading an existing
        /// file raises ArgumentException or IOException.
        /// </summary>
        private CommonPlatformSetting _setting = null;

        #region 読込ファイルパス

        /// <summary>
        /// Common Platform fileのフォルダパスを取得する。
        /// </summary>
        public string COMMON_PLATFORM_SYSTEM
        {
            get { return common_platform_system; }
        }

        /// <summary>
        /// Common Platform fileのファイル名を取得する。
        /// </summary>
        public string COMMON_PLATFORM_SYSTEM_FILE
        {
            get { return common_platform_system_file; }
        }

        #endregion

        /// <summary>
        /// 初期化
        /// </summary>
        public CommonPlatformSettingManager()
        {
            // The return value of InitializeSetting is ignored; a failure it catches shows only as
            // a null Setting.
            InitializeSetting();
        }

        /// <summary>
        /// 設定の初期化
        /// </summary>
        /// <returns></returns>
        private bool InitializeSetting()
        {
            // InitializeSetting is private and only the constructor calls it, so _setting is null
            // here and the file is read once per manager instance.
            if (_setting == null)
            {
                //XMLをデシリアライズ
                XmlSerializer ser = new XmlSerializer(typeof(CommonPlatformSetting));
                // The folder and the file name are joined by Path.Combine, which adds no second
                // separator after the folder's trailing one.
                string filepath = Path.Combine(COMMON_PLATFORM_SYSTEM, COMMON_PLATFORM_SYSTEM_FILE);

                //ファイルがなければ新規作成
                if (!File.Exists(filepath))
                {
                    // For the default values this yields ..\System, which CreateDirectory creates
                    // along with any missing parent folders.
                    string path = Path.GetDirectoryName(filepath);
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    // The newly constructed object, with all its field defaults, is both written
                    // to disk and kept as the current setting, so the first run behaves like a run
                    // with a file that contains those defaults.
                    _setting = new CommonPlatformSetting();
                    // Any exception from creating the folder or writing the file is not caught
                    // here and propagates out of the constructor.
                    using (FileStream fs = new FileStream(filepath, FileMode.Create))
                    {
                        ser.Serialize(fs, _setting);
                    }
                }
                else
                {
                    // Only ArgumentException and IOException, such as a file locked by another
                    // process, are swallowed, leaving _setting null; XmlSerializer reports
                    // malformed XML as InvalidOperationException, which propagates out of the
                    // constructor.
                    try
                    {
                        //ファイルを開く
                        using (FileStream fs = new FileStream(filepath, FileMode.Open))
                        {
                            XmlReaderSettings readerSettings = new XmlReaderSettings();
                            // Ignoring DTDs and setting a null XmlResolver keep the reader from
                            // processing document type declarations or fetching external resources
                            // while it parses the settings.
                            readerSettings.DtdProcessing = DtdProcessing.Ignore;
                            readerSettings.XmlResolver = null;
                            using (XmlReader reader = XmlReader.Create(fs, readerSettings))
                            {
                                // XmlSerializer constructs a CommonPlatformSetting and overwrites
                                // only the members present in the file, so any element missing
                                // from the file keeps its initializer default.
                                _setting = ser.Deserialize(reader) as CommonPlatformSetting;
                            }
                        }
                    }
                    catch (System.ArgumentException)
                    {
                    }
                    catch (System.IO.IOException)
                    {
                    }
                }
            }
            // Always true; every path, including the swallowed exceptions, returns the same value.
            return true;
        }

        /// <summary>
        /// CommonPlatformSettingを取得する。
        /// </summary>
        public CommonPlatformSetting Setting
        {
            // Null when the existing file could not be read, so callers must handle a null result.
            get { return _setting; }
        }

    }

    /// <summary>
    /// Common Platformの設定
    /// </summary>
    public class CommonPlatformSetting
    {
        /// <summary>
        /// ユーザ名を表す置換文字
        /// </summary>
        public string ReplaceUserName = @"%USER_NAME%";
        /// <summary>
        /// プラグイン名を表す置換文字
        /// </summary>
        public string ReplacePluginName = @"%PLUGIN_NAME%";
        /// <summary>
        /// デフォルトユーザID
        /// </summary>
        public string DefaultUserID = "DefaultUser";

        /// <summary>
        /// Pluginの設定
        /// </summary>
        public PluginSetting Plugin = new PluginSetting(@"Plugins", @"..\User\%USER_NAME%\Plugins\%PLUGIN_NAME%\option");
        /// <summary>
        /// DataManagerの設定
        /// </summary>
        public PluginSetting DataManager = new PluginSetting(@"DataManagers", @"..\User\%USER_NAME%\Plugins\%PLUGIN_NAME%\option");
        /// <summary>
        /// 起動画面の設定
        /// </summary>
        public SplashWindowSetting SplashWindow = new SplashWindowSetting() { FilePath = @"Platform\Options\Images\SplashViewBackground.jpg" };
        /// <summary>
        /// Test Frameworkの設定
        /// </summary>
        public TestFrameworkSetting TestFramework = new TestFrameworkSetting();
        /// <summary>
        /// Login設定
        /// </summary>
        public LoginManageSetting Login = new LoginManageSetting();
        /// <summary>
        /// PlatformSetting
        /// </summary>
        public PlatformSetting PlatformSetting = new PlatformSetting();
    }

    /// <summary>
    /// プラグインの設定を行う。
    /// </summary>
    public class PluginSetting
    {
        /// <summary>
        /// XmlSerializer uses the parameterless constructor, which leaves these empty strings in
        /// place before values from the file are applied.
        /// </summary>
        private string rootPath = "";
        private string optionPath = "";
        private string defaultOptionPath = "";

        /// <summary>
        /// 初期化
        /// </summary>
        public PluginSetting()
        {
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="root">ルートフォルダ</param>
        /// <param name="option">Pluginのオプションフォルダパス</param>
        public PluginSetting(string root, string option)
        {
            rootPath = root;
            optionPath = option;
            // Both the Plugin and DataManager settings in CommonPlatformSetting use this
            // constructor, so they share this default option path whatever their root; the
            // %PLUGIN_NAME% token stays in it as literal text.
            defaultOptionPath = @"..\DefaultPlugins\%PLUGIN_NAME%\option";
        }

        /// <summary>
        /// Pluginのルートフォルダを取得・設定する。
        /// </summary>
        public string RootPath
        {
            get { return rootPath; }
            set { rootPath = value; }
        }
        /// <summary>
        /// Pluginのオプションフォルダパスを取得・設定する。
        /// </summary>
        public string OptionPath
        {
            get { return optionPath; }
            set { optionPath = value; }
        }

        /// <summary>
        /// Pluginのデフォルトオプションフォルダパスを取得・設定する。
        /// </summary>
        public string DefaultOptionPath
        {
            get { return defaultOptionPath; }
            set { defaultOptionPath = value; }
        }

    }

    /// <summary>
    /// シリアライズ対応ディクショナリ
    /// </summary>
    /// <typeparam name="Tkey"></typeparam>
    /// <typeparam name="Tvalue"></typeparam>
    public class SerializableDictionary<Tkey, Tvalue> : Dictionary<Tkey, Tvalue>, IXmlSerializable
    {
        /// <summary>
        /// キーと値
        /// </summary>
        public class KeyValue
        {
            /// <summary>
            /// 初期化
            /// </summary>
            public KeyValue()
            {
            }

            /// <summary>
            /// 初期化
            /// </summary>
            /// <param name="key"></param>
            /// <param name="value"></param>
            public KeyValue(Tkey key, Tvalue value)
            {
                Key = key;
                Value = value;
            }

            private Tkey _key;
            private Tvalue _value;

            /// <summary>
            /// キー
            /// </summary>
            public Tkey Key
            {
                get { return _key; }
                set { _key = value; }
            }
            /// <summary>
            /// 値
            /// </summary>
            public Tvalue Value
            {
                get { return _value; }
                set { _value = value; }
            }
        }

        #region IXmlSerializable メンバ

        /// <summary>
        /// スキーマを取得する。
        /// </summary>
        /// <returns></returns>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // Returning null is the usual IXmlSerializable answer when no schema is provided.
            return null;
        }

        /// <summary>
        /// Xml形式のリーダーを読む
        /// </summary>
        /// <param name="reader"></param>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // A new KeyValue serializer is created on each call, and each entry is read as a
            // complete KeyValue element.
            XmlSerializer _keyValueSerializer = new XmlSerializer(typeof(KeyValue));
            // This first Read steps past the dictionary's own start element, so the loop begins at
            // the first KeyValue child; the loop stops at the wrapper's end element, which the
            // final Read consumes so the outer serializer continues with the next sibling.
            reader.Read();
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                // Deserialize moves the reader past the whole KeyValue element; Add throws
                // ArgumentException when the key is already in the dictionary.
                KeyValue obj = _keyValueSerializer.Deserialize(reader) as KeyValue;
                // An element that does not deserialize to a KeyValue is skipped rather than added.
                if (obj != null)
                    Add(obj.Key, obj.Value);
            }
            reader.Read();
        }
        /// <summary>
        /// Xml形式のライタを書く
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlSerializer _keyValueSerializer = new XmlSerializer(typeof(KeyValue));
            // Each entry becomes one KeyValue element with Key and Value children, in the
            // dictionary's enumeration order; no wrapper is written here because the outer
            // serializer writes the member's own element around it.
            foreach (Tkey _key in this.Keys)
            {
                _keyValueSerializer.Serialize(writer, new KeyValue(_key, this[_key]));
            }
        }

        #endregion
    }

    /// <summary>
    /// 起動画面設定を行う。
    /// </summary>
    public class SplashWindowSetting
    {
        private string _filePath = "";
        /// <summary>
        /// Defaults to true unless the settings file supplies false.
        /// </summary>
        private bool _topMost = true;
        private SerializableDictionary<CategoryType, string> _categoryMessage = new SerializableDictionary<CategoryType, string>();
        private SerializableDictionary<ProcessType, string> _processMessage = new SerializableDictionary<ProcessType, string>();

        /// <summary>
        /// 初期化
        /// </summary>
        public SplashWindowSetting()
        {
            // Seeds two category messages and four process messages, each holding its enum
            // member's name as text, so for example GetProcessMessage(ProcessType.Loading) returns
            // Loading unless other values are supplied.
            _categoryMessage.Add(CategoryType.Plugin, "Plugin");
            _categoryMessage.Add(CategoryType.Datamanager, "Datamanager");
            _processMessage.Add(ProcessType.Loading, "Loading");
            _processMessage.Add(ProcessType.Initialize, "Initialize");
            _processMessage.Add(ProcessType.InitializeEnd, "InitializeEnd");
            _processMessage.Add(ProcessType.Consistency, "Consistency");
        }

        /// <summary>
        /// 画像ファイルパスを取得・設定する。
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        /// <summary>
        /// フレームワークウィンドウの最前面表示の有無を取得・設定する。
        /// </summary>
        public bool TopMost
        {
            get { return _topMost; }
            set { _topMost = value; }
        }


        /// <summary>
        /// <para>PlatformSplashWindowのカテゴリのメッセージリストを取得・設定する。</para>
        /// <para>Pluginなど処理名称</para>
        /// </summary>
        public SerializableDictionary<CategoryType, string> CategoryMessage
        {
            get { return _categoryMessage; }
            set { _categoryMessage = value; }
        }
        /// <summary>
        /// <para>PlatformSplashWindowの処理メッセージを取得・設定する。</para>
        /// <para>Initialize</para>
        /// </summary>
        public SerializableDictionary<ProcessType, string> ProcessMessage
        {
            get { return _processMessage; }
            set { _processMessage = value; }
        }

        /// <summary>
        /// メッセージを取得する。
        /// </summary>
        /// <returns></returns>
        public string GetCategoryMessage(CategoryType type)
        {
            // A missing key yields an empty string rather than the KeyNotFoundException the
            // indexer would throw.
            if (_categoryMessage.ContainsKey(type))
            {
                return _categoryMessage[type];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// メッセージを取得する。
        /// </summary>
        /// <returns></returns>
        public string GetProcessMessage(ProcessType type)
        {
            // Uses the same empty-string fallback as GetCategoryMessage.
            if (_processMessage.ContainsKey(type))
            {
                return _processMessage[type];
            }
            else
                return "";
        }
    }

    /// <summary>
    /// 追加読込プラグインの設定を行う。
    /// </summary>
    public class AdditionalLoadPlugin
    {
        /// <summary>
        /// Pluginを取得・設定する。
        /// </summary>
        public List<string> Plugins
        {
            get { return _plugins; }
            set { _plugins = value; }
        }
        /// <summary>
        /// DataManagerを取得・設定する。
        /// </summary>
        public List<string> DataManagers
        {
            get { return _datamanagers; }
            set { _datamanagers = value; }
        }
        /// <summary>
        /// DomainExtenderを取得・設定する。
        /// </summary>
        public List<string> DomainExtenders
        {
            get { return _domainextenders; }
            set { _domainextenders = value; }
        }
        /// <summary>
        /// Domainを取得・設定する。
        /// </summary>
        public List<string> Domains
        {
            get { return _domains; }
            set { _domains = value; }
        }
        /// <summary>
        /// DataAccessorを取得・設定する。
        /// </summary>
        public List<string> DataAccessors
        {
            get { return _dataaccessors; }
            set { _dataaccessors = value; }
        }
        /// <summary>
        /// Extenderを取得・設定する。
        /// </summary>
        public List<string> Extenders
        {
            get { return _extenders; }
            set { _extenders = value; }
        }

        /// <summary>
        /// Every list starts empty rather than null, so callers can enumerate or add to it without
        /// a null check unless a setter has assigned null.
        /// </summary>
        private List<string> _plugins = new List<string>();
        private List<string> _datamanagers = new List<string>();
        private List<string> _domainextenders = new List<string>();
        private List<string> _domains = new List<string>();
        private List<string> _dataaccessors = new List<string>();
        private List<string> _extenders = new List<string>();
    }

    /// <summary>
    /// テストフレームワークの設定を行う。
    /// </summary>
    public class TestFrameworkSetting
    {
        /// <summary>
        /// 追加読込プラグイン情報
        /// </summary>
        public AdditionalLoadPlugin AdditionalLoadPlugin
        {
            get { return _additionalLoadPlugin; }
            set { _additionalLoadPlugin = value; }
        }

        /// <summary>
        /// Created when the object is created, so AdditionalLoadPlugin is never null on a
        /// default-constructed TestFrameworkSetting.
        /// </summary>
        private AdditionalLoadPlugin _additionalLoadPlugin = new AdditionalLoadPlugin();
    }

    /// <summary>
    /// Holds the login options that CommonPlatformSetting serializes under its Login member;
    /// AutoLogin is the only member.
    /// </summary>
    public class LoginManageSetting
    {
        public AutoLoginSetting AutoLogin = new AutoLoginSetting();

        public class AutoLoginSetting
        {
            public LoginMethod LoginMode
            {
                get
                {
                    return _method;
                }
                set
                {
                    _method = value;
                }
            }

            public string LoginName
            {
                get
                {
                    return _loginName;
                }
                set
                {
                    _loginName = value;
                }
            }
            public string Password
            {
                get
                {
                    return _password;
                }
                set
                {
                    _password = value;
                }
            }

            /// <summary>
            /// Defaults are Auto mode with an empty login name and password, which is what a newly
            /// written System.xml contains.
            /// </summary>
            private LoginMethod _method = LoginMethod.Auto;
            private string _loginName = ""; 
            private string _password = "";

            /// <summary>
            /// Nested inside AutoLoginSetting, so outside code names it
            /// LoginManageSetting.AutoLoginSetting.LoginMethod.
            /// </summary>
            public enum LoginMethod
            {
                Auto,
                Manual
            }
        }
    }

    public class PlatformSetting
    {
        /// <summary>
        /// 自動作成の有無を取得・設定する。
        /// </summary>
        public bool AutoCreate
        {
            get { return _autoCreate; }
            set { _autoCreate = value; }
        }
        /// <summary>
        /// False by default, and that is the value written to a newly created System.xml.
        /// </summary>
        private bool _autoCreate = false;

    }


}
