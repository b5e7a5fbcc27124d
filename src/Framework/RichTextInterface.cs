/*
 * A MonoBehaviour that registers itself as Instance in Awake and looks up rich-text icon formats
 * and image settings. Both lookups load the same binary config on first use and share the parsed
 * result afterwards.
 */
using VELNOZO;
using UnityCommon;
using UnityEngine;
using System.Collections.Generic;

namespace Framework
{
    public class RichTextInterface : MonoBehaviour
    {
        //单例
        [LuaInterface.NoToLuaAttribute]
        [HideInInspector]
        public static RichTextInterface Instance;
        public class ImageConf
        {
            public string sprite_name;
            public string abname;
            public bool setNative;
            public ImageConf(string s, string a, bool n)
            {
                this.sprite_name = s;
                this.abname = a;
                this.setNative = n;
            }
        }
        public class RichTextConf
        {
            public Dictionary<int, string> icon_fmt = new Dictionary<int, string>();
            public Dictionary<int, ImageConf> images = new Dictionary<int, ImageConf>();
            public RichTextConf() { }
            /// <summary>
            /// The file holds a count followed by pairs of id and format string, then a second
            /// count followed by id, sprite name, asset bundle name and a bool for each image. The
            /// entries must be read in exactly this order. A duplicate id throws from
            /// Dictionary.Add.
            /// </summary>
            public void Read(string url)
            {
                var rd = new ConfigData.RawFile();
                rd.ReadData(ConfigData.RawDataConfig.s_RootPath, url);

                int c = rd.ReadInt();
                for (int i = 0; i < c; i++)
                {
                    int id = rd.ReadInt();
                    string fmt = rd.ReadString();
                    icon_fmt.Add(id, fmt);
                }

                c = rd.ReadInt();
                for (int i = 0; i < c; i++)
                {
                    int id = rd.ReadInt();
                    string sprite_name = rd.ReadString();
                    string abname = rd.ReadString();
                    bool setNative = rd.ReadBool();
                    images.Add(id, new ImageConf(sprite_name, abname, setNative));
                }
            }
        }
        public RichTextConf mRichTextConf;
        public ImageConf GetImageConf(int id)
        {
            // The config is loaded lazily. Whichever getter is called first does the read, and the
            // other reuses the result.
            if ( mRichTextConf == null)
            {
                mRichTextConf = new RichTextConf();
                mRichTextConf.Read("config/rawsetting/richtext.bytes");
            }
            ImageConf conf = null;
            if (mRichTextConf.images.TryGetValue(id, out conf))
            {
                return conf;
            }
            // An unknown id returns null, so the caller must check the result.
            return null;
        }

        public string GetIconName(int type, int id)
        {
            if (mRichTextConf == null)
            {
                mRichTextConf = new RichTextConf();
                mRichTextConf.Read("config/rawsetting/richtext.bytes");
            }
            string fmt = null;
            if (mRichTextConf.icon_fmt.TryGetValue(type, out fmt))
            {
                // The id fills the {0} slot in the format, so a format of "item_{0}" with id 12
                // gives "item_12". An unknown type returns "icon_null".
                return string.Format(fmt, id);
            }
            return "icon_null";
        }

        void Awake()
        {
            // Every Awake overwrites Instance, so the last object to wake is the one used.
            Instance = this;
        }
    }
}
