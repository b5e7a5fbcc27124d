/*
 * Holds the folder that JSON config files are read from, and acts as a base type for loaded config
 * objects with two empty virtual hooks. Init or InitDebug must run before ReadFileText, so that
 * sDataPath holds the folder. ReadFileText then passes that folder and the file name to
 * ConfigData.DataLoader.
 */
namespace ConfigJson
{
    using System;
    using UnityEngine;

    public class JsonData
    {
        [HideInInspector]
        public static string DATA_PATH = "config/";
        [HideInInspector]
        public static string sDataPath = string.Empty;
    
        /// <summary>
        /// json数据初始化获取数据路径
        /// </summary>
        public static void Init()
        {
            sDataPath = Common.GamePath.WritablePath + DATA_PATH;
        }

        /// <summary>
        /// json初始化获取调试数据路径
        /// </summary>
        public static void InitDebug()
        {
            string strDataPath = Application.dataPath;
            // The path is cut after its last slash, and the slash is kept. For example,
            // "/proj/Assets" becomes "/proj/" and then "/proj/LocalFile/config/".
            int pos = strDataPath.LastIndexOf("/");
            if (pos != -1)
            {
                    strDataPath = strDataPath.Substring(0, pos + 1);
            }
            sDataPath = strDataPath + "LocalFile/" + DATA_PATH;
        }

        /// <summary>
        /// 读取本地文件 返回类型是string
        /// </summary>
        /// <param name="Filename"></param>
        /// <returns></returns>
        public static string ReadFileText(string Filename)
        {
            return ConfigData.DataLoader.ReadString(sDataPath, Filename);
        }

        // 编辑器
        public virtual void OnInspectorGUI() { }
        
        // 加载之后
        public virtual void OnLoaded() { }
    }
}
