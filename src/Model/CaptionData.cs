/*
 * Holds a caption string and a ShowSimple flag for XML serialization, plus a LocalizeInfo that is
 * kept out of it.
 */
using System;
using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Infos;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>
    /// Captionデータの設定
    /// </summary>
    public class CaptionData
    {
        /// <summary>
        /// Caption
        /// </summary>
        public String Caption;

        /// <summary>
        /// The property is marked XmlIgnore, so this value is never read from or written to XML and
        /// has to be assigned in code.
        /// </summary>
        private LocalizeInfo _LocalizeInfo;
        /// <summary>
        /// LocalizeInfo
        /// </summary>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo
        {
            get { return _LocalizeInfo; }
            set { _LocalizeInfo = value; }
        }

        /// <summary>
        /// averageflg
        /// </summary>
        public Boolean ShowSimple;
    }
}
