using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    public class ItemInfoData
    {
        private ItemInfo _ItemInfo = new ItemInfo();
        /// <summary>
        /// Taken from the assembly's location, so the XML file is found beside the program whatever
        /// the current directory is.
        /// </summary>
        private string _ApplicationRootPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// @~english Initialization of ItemInfoList.xml data 
        /// @~japanese ItemInfoList.xmlデータの初期化
        /// </summary>
        public ItemInfoData()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ItemInfo));
            // Reading fails with an exception if ItemInfoList.xml is missing, so construction
            // fails too.
            TextReader reader = new StreamReader(Path.Combine(_ApplicationRootPath, "ItemInfoList.xml"));
            try
            {
                _ItemInfo = (ItemInfo)serializer.Deserialize(reader);
            }
            finally
            {
                // Close runs even when Deserialize throws, so the file is not left open.
                reader.Close();
            }
        }

        /// <summary>
        /// @~japanese ItemInfo リストを取得する
        /// @~english Get  ItemInfo  List
        /// </summary>
        /// <returns></returns>
        public List<SettingMode> GetItemInfo()
        {
            // Returns the deserialized list itself, not a copy, so callers share and can change
            // it.
            return _ItemInfo.SettingModeList;
        }
    }
}
