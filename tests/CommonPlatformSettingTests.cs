/*
 * Checks the common platform setting in two ways: its manager writes a file with defaults when
 * none exists and reads the file when one does, and the setting's splash messages keep their
 * values through XmlSerializer. Each test moves the process's current directory into a fresh
 * temporary folder and back again, which is sound only because the assembly runs its tests one at
 * a time.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model;
using Xunit;

namespace SystemInfoDomainExtender.Tests
{
    /// <summary>
    /// The common platform file, created with defaults or read, and its XML form.
    /// </summary>
    public class CommonPlatformSettingTests : IDisposable
    {
        private readonly string _previousDirectory = Directory.GetCurrentDirectory();
        /// <summary>
        /// A unique folder per test instance with Work inside it; Dispose deletes the unique parent
        /// recursively, so the whole tree goes, not just Work.
        /// </summary>
        private readonly string _work = Path.Combine(Path.GetTempPath(), "cps-" + Guid.NewGuid().ToString("N"), "Work");

        public CommonPlatformSettingTests()
        {
            Directory.CreateDirectory(_work);
            Directory.SetCurrentDirectory(_work);
        }

        public void Dispose()
        {
            // Restored first, so that later tests do not run inside a folder that is about to be
            // deleted.
            Directory.SetCurrentDirectory(_previousDirectory);
            Directory.Delete(Path.GetDirectoryName(_work), true);
        }

        [Fact]
        public void ManagerCreatesTheFileWithDefaultsThenReadsIt()
        {
            CommonPlatformSettingManager created = new CommonPlatformSettingManager();
            string file = Path.Combine(created.COMMON_PLATFORM_SYSTEM, created.COMMON_PLATFORM_SYSTEM_FILE);

            Assert.True(File.Exists(file));
            Assert.Equal("DefaultUser", created.Setting.DefaultUserID);
            // The folder is fresh, so the first manager found no file and these are the defaults
            // it wrote.
            Assert.Equal(LoginManageSetting.AutoLoginSetting.LoginMethod.Auto, created.Setting.Login.AutoLogin.LoginMode);

            CommonPlatformSetting edited = new CommonPlatformSetting() { DefaultUserID = "Technician" };
            edited.Login.AutoLogin.LoginMode = LoginManageSetting.AutoLoginSetting.LoginMethod.Manual;
            using (StreamWriter writer = new StreamWriter(file))
            {
                new XmlSerializer(typeof(CommonPlatformSetting)).Serialize(writer, edited);
            }

            // A second manager reads the edited file instead of writing defaults over it, so the
            // edited user and login mode come back.
            CommonPlatformSetting read = new CommonPlatformSettingManager().Setting;
            Assert.Equal("Technician", read.DefaultUserID);
            Assert.Equal(LoginManageSetting.AutoLoginSetting.LoginMethod.Manual, read.Login.AutoLogin.LoginMode);
        }

        [Fact]
        public void SplashMessagesSurviveAnXmlRoundTrip()
        {
            CommonPlatformSetting setting = new CommonPlatformSetting();
            setting.SplashWindow.CategoryMessage[CategoryType.Plugin] = "Loading plug-ins";
            setting.SplashWindow.ProcessMessage[ProcessType.SystemEnd] = "Closing";
            // Removing a key has to survive the round trip too, not just setting one.
            setting.SplashWindow.ProcessMessage.Remove(ProcessType.Consistency);
            XmlSerializer serializer = new XmlSerializer(typeof(CommonPlatformSetting));
            StringWriter text = new StringWriter();
            serializer.Serialize(text, setting);

            CommonPlatformSetting read = (CommonPlatformSetting)serializer.Deserialize(new StringReader(text.ToString()));

            Assert.Equal("Loading plug-ins", read.SplashWindow.GetCategoryMessage(CategoryType.Plugin));
            // Datamanager was never set, so its default text comes back; GetProcessMessage gives
            // an empty string for the removed Consistency key, and four process entries remain.
            Assert.Equal("Datamanager", read.SplashWindow.GetCategoryMessage(CategoryType.Datamanager));
            Assert.Equal("Closing", read.SplashWindow.GetProcessMessage(ProcessType.SystemEnd));
            Assert.Equal("", read.SplashWindow.GetProcessMessage(ProcessType.Consistency));
            Assert.Equal(4, read.SplashWindow.ProcessMessage.Count);
            Assert.Equal(@"Platform\Options\Images\SplashViewBackground.jpg", read.SplashWindow.FilePath);
        }
    }
}
