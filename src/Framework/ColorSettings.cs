using ConfigData;
using UnityCommon;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Name colours by quality grade, from the nameColor column of qualityconfig: as a rich text
    /// code ("#rrggbb", the '#' added where the table leaves it out) or as a Color. The grade is
    /// given as its number in a string, as callers hold it.
    /// </summary>
    public class ColorSettings : Singleton<ColorSettings>
    {
        private RawDataIntDictionary<qualityconfig> mQualityConfig;

        public ColorSettings()
        {
            mQualityConfig = qualityconfig.CreateRawDataIntDictionary(null);
        }

        /// <summary>
        /// White where the grade has no row or no colour.
        /// </summary>
        public string GetColorCode(string key)
        {
            int grade;
            if (!int.TryParse(key, out grade))
                return "#ffffff";
            qualityconfig config = mQualityConfig.Get(grade, true);
            if (config == null || string.IsNullOrEmpty(config.nameColor))
                return "#ffffff";
            return config.nameColor.StartsWith("#") ? config.nameColor : "#" + config.nameColor;
        }

        public bool GetColor(string key, out Color color)
        {
            if (ColorUtility.TryParseHtmlString(GetColorCode(key), out color))
                return true;
            color = Color.white;
            return false;
        }
    }
}
