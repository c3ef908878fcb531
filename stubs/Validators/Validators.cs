// Stand-in for the validator libraries (ValidatorLibCore, ConsoleValidatorLib, DisplayValidatorLib):
// the checks their names say. The counter and wait-time rules take an optional Min / Max from the
// rule file where it exists.
using System;
using System.IO;
using System.Xml;

namespace ValidatorLibCore
{
    public class CommonSimpleValidate
    {
        /// <summary>
        /// A whole number from min to max.
        /// </summary>
        public bool Lv0ValidateRange(string value, int min, int max)
        {
            int number;
            return int.TryParse(value, out number) && number >= min && number <= max;
        }

        /// <summary>
        /// From min to max characters.
        /// </summary>
        public bool Lv0ValidateCharCount(string value, int min, int max)
        {
            int count = value == null ? 0 : value.Length;
            return count >= min && count <= max;
        }

        /// <summary>
        /// Printable ASCII characters only.
        /// </summary>
        public bool Lv0ValidateAscii(string value)
        {
            if (value == null)
            {
                return false;
            }
            foreach (char c in value)
            {
                if (c < 0x20 || c > 0x7E)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Digits only, at least one.
        /// </summary>
        public bool Lv0ValidateNumeric(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            foreach (char c in value)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// The range of a rule file: the Min and Max elements under its root, where the file has them.
    /// </summary>
    internal static class RuleFile
    {
        public static void ReadRange(string xmlPath, ref long min, ref long max)
        {
            if (!File.Exists(xmlPath))
            {
                return;
            }
            XmlDocument document = new XmlDocument();
            document.Load(xmlPath);
            XmlNode minNode = document.DocumentElement.SelectSingleNode("Min");
            XmlNode maxNode = document.DocumentElement.SelectSingleNode("Max");
            if (minNode != null)
            {
                min = long.Parse(minNode.InnerText);
            }
            if (maxNode != null)
            {
                max = long.Parse(maxNode.InnerText);
            }
        }
    }
}

namespace ConsoleValidatorLib
{
    public class ConsoleValidate
    {
        private readonly string _xmlPath;

        public ConsoleValidate(string xmlPath)
        {
            _xmlPath = xmlPath;
        }

        /// <summary>
        /// The inspection ID counter: a whole number, not negative, within the file's range.
        /// </summary>
        public bool Lv1ValidateSystemInspectionIdCounter(string value)
        {
            long min = 0;
            long max = long.MaxValue;
            ValidatorLibCore.RuleFile.ReadRange(_xmlPath, ref min, ref max);
            long number;
            return long.TryParse(value, out number) && number >= min && number <= max;
        }
    }
}

namespace DisplayValidatorLib
{
    public class DisplayValidate
    {
        private readonly string _xmlPath;

        public DisplayValidate(string xmlPath)
        {
            _xmlPath = xmlPath;
        }

        /// <summary>
        /// The display wait time, 0 to 999 or the file's range; nothing is checked while the
        /// automatic output is off.
        /// </summary>
        public bool Lv2ValidateDisplayWaitTime(bool autoOutput, int waitTime)
        {
            if (!autoOutput)
            {
                return true;
            }
            long min = 0;
            long max = 999;
            ValidatorLibCore.RuleFile.ReadRange(_xmlPath, ref min, ref max);
            return waitTime >= min && waitTime <= max;
        }
    }
}
