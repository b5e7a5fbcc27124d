/*
 * Resolves sprite keys to asset bundle names, and animation keys to a rich-text format plus a
 * bundle name. SpriteData stores each distinct bundle name once under an int index and maps keys
 * to those indexes, while SpriteAnimationLookup maps keys straight to their pair. Each writes a
 * version int first, and its Read returns early on a mismatch. The SpriteConfig singleton loads
 * one of each from RawFile data and answers lookups, and the static Write methods save them.
 */
using System.IO;
using UnityEngine;
using ConfigData;
using System.Collections.Generic;
using UnityCommon;

public class SpriteData
{
    /// <summary>
    /// Read rejects any file whose first int differs from this value.
    /// </summary>
    public static int FileVersion = 0;

    /// <summary>
    /// The next unused bundle index; it is saved so that Replace after a load never reuses an
    /// index.
    /// </summary>
    public int NextIndex = 0;

    public Dictionary<int, string> Assetbundles = null;
    public Dictionary<string, int> SpriteIndex = null;

    public SpriteData()
    {
    }

    /// <summary>
    /// Trace on empty data: Replace("a", "X") gives X index 0, a→0 and NextIndex 1. Replace("b",
    /// "X") then reuses 0. Replace("a", "Y") gives Y index 1 and a→1, while X keeps its entry even
    /// with no key pointing to it.
    /// </summary>
    public void Replace(string key, string value)
    {
        // If either map is null, both are recreated, so an existing other map is dropped.
        if (null == Assetbundles || null == SpriteIndex)
        {
            Assetbundles = new Dictionary<int, string>();
            SpriteIndex = new Dictionary<string, int>();
        }

        int CurrentIndex = 0;
        bool FindItem = false;
        // This is a linear search by bundle name, since Assetbundles is keyed by index.
        foreach (var it in Assetbundles)
        {
            if (it.Value == value)
            {
                CurrentIndex = it.Key;
                FindItem = true;
                break;
            }
        }

        if (!FindItem)
        {
            CurrentIndex = NextIndex;
            Assetbundles.Add(CurrentIndex, value);
            NextIndex++;
        }


        Dictionary<string, int> pDict = SpriteIndex;
        if (pDict.ContainsKey(key))
        {
            pDict[key] = CurrentIndex;
        }
        else
        {
            pDict.Add(key, CurrentIndex);
        }
    }

    /// <summary>
    /// Both maps must be non-null, which Replace ensures, and the field order here must match Read.
    /// </summary>
    public void Write(RawFile file)
    {
        RawFileWritter.Write(file, SpriteData.FileVersion);

        RawFileWritter.Write(file, NextIndex);

        RawFileWritter.Write(file, Assetbundles.Count);
        foreach (var it in Assetbundles)
        {
            RawFileWritter.Write(file, it.Key);
            RawFileWritter.Write(file, it.Value);
        }

        RawFileWritter.Write(file, SpriteIndex.Count);
        foreach (var it in SpriteIndex)
        {
            RawFileWritter.Write(file, it.Key);
            RawFileWritter.Write(file, it.Value);
        }
    }

    public void Read(RawFile file)
    {
        // The local shadows the static field, which holds the expected version.
        int FileVersion = RawFileReader.intRead(file);
        if (SpriteData.FileVersion != FileVersion)
        {
            Debug.LogErrorFormat("File version not match {0} {1} {2}", FileVersion, SpriteData.FileVersion, file.FileName);
            // The fields stay as they were, which is null on a new instance.
            return;
        }

        NextIndex = RawFileReader.intRead(file);

        // On a fresh instance, a section with count 0 leaves its map null.
        int Count = RawFileReader.intRead(file);
        if (Count > 0)
        {
            Assetbundles = new Dictionary<int, string>();
            for (int i = 0; i < Count; ++i)
            {
                int key = RawFileReader.intRead(file);
                string value = RawFileReader.stringRead(file);
                Assetbundles.Add(key, value);
            }
        }

        Count = RawFileReader.intRead(file);
        if (Count > 0)
        {
            SpriteIndex = new Dictionary<string, int>();
            for (int i = 0; i < Count; ++i)
            {
                string key = RawFileReader.stringRead(file);
                int value = RawFileReader.intRead(file);
                SpriteIndex.Add(key, value);
            }
        }

        // Extra bytes are only logged, and the data already read is kept.
        if(!file.EndOfFile())
        {
            Debug.LogErrorFormat("RawFile error {0}", file.FileName);
        }
    }
}

public class SpriteAnimationLookupData
{
    public string richtext_fmt;
    public string assetbundlename;
    public SpriteAnimationLookupData(string _richtext_fmt, string _assetbundlename)
    {
        this.richtext_fmt = _richtext_fmt;
        this.assetbundlename = _assetbundlename;
    }
}

public class SpriteAnimationLookup
{
    public static int FileVersion = 1;

    public Dictionary<string, SpriteAnimationLookupData> mSpriteAnimationLookupData;

    public SpriteAnimationLookup()
    {
    }

    /// <summary>
    /// mSpriteAnimationLookupData must be non-null; entries go out as key, format, bundle name.
    /// </summary>
    public void Write(RawFile file)
    {
        RawFileWritter.Write(file, SpriteAnimationLookup.FileVersion);

        RawFileWritter.Write(file, this.mSpriteAnimationLookupData.Count);
        foreach (var it in this.mSpriteAnimationLookupData)
        {
            RawFileWritter.Write(file, it.Key);
            RawFileWritter.Write(file, it.Value.richtext_fmt);
            RawFileWritter.Write(file, it.Value.assetbundlename);
        }
    }

    public void Read(RawFile file)
    {
        int FileVersion = RawFileReader.intRead(file);
        if (SpriteAnimationLookup.FileVersion != FileVersion)
        {
            Debug.LogErrorFormat("File version not match {0} {1} {2}", FileVersion, SpriteAnimationLookup.FileVersion, file.FileName);
            return;
        }

        // A count of 0 leaves the dictionary null, so LookupSpriteAnimation then returns null.
        int Count = RawFileReader.intRead(file);
        if (Count > 0)
        {
            this.mSpriteAnimationLookupData = new Dictionary<string, SpriteAnimationLookupData>();
            for (int i = 0; i < Count; ++i)
            {
                var key = RawFileReader.stringRead(file);
                var richtext_fmt = RawFileReader.stringRead(file);
                var assetbundlename = RawFileReader.stringRead(file);
                this.mSpriteAnimationLookupData.Add(key, new SpriteAnimationLookupData(richtext_fmt, assetbundlename));
            }
        }

        if (!file.EndOfFile())
        {
            Debug.LogErrorFormat("RawFile error {0}", file.FileName);
        }
    }
}

public class SpriteConfig : UnityCommon.Singleton<SpriteConfig>
{
    private SpriteData mSpriteConfig;
    private SpriteAnimationLookup mSpriteAnimationLookup;

    public SpriteConfig()
    {
    }

    public SpriteData GetSpriteData()
    {
        return mSpriteConfig;
    }

    /// <summary>
    /// ReadSpriteAtlas must have loaded data first, since mSpriteConfig starts null. Unknown keys
    /// give null, and a key whose index is missing from Assetbundles throws.
    /// </summary>
    public string LookupSprite(string key)
    {
        int ResIndex = 0;
        if (mSpriteConfig.SpriteIndex.TryGetValue(key, out ResIndex))
        {
            return mSpriteConfig.Assetbundles[ResIndex];
        }

        return null;
    }

    /// <summary>
    /// Needs an earlier ReadSpriteAnimation call whose file was readable, since the lookup object
    /// is null before that.
    /// </summary>
    public SpriteAnimationLookupData LookupSpriteAnimation(string key)
    {
        SpriteAnimationLookupData ResIndex = null;
        if (null != this.mSpriteAnimationLookup.mSpriteAnimationLookupData)
            this.mSpriteAnimationLookup.mSpriteAnimationLookupData.TryGetValue(key, out ResIndex);
        return ResIndex;
    }

    /// <summary>
    /// Always returns true. If the file cannot be read or loads no keys, the previous data (or null) stays.
    /// </summary>
    public bool ReadSpriteAtlas(string root, string localUrl)
    {
        RawFile file = new RawFile();
        if (file.ReadData(root, localUrl))
        {
            SpriteData data = new SpriteData();
            data.Read(file);
            // A version mismatch or a file with no sprite keys leaves SpriteIndex null, so the new
            // data is dropped.
            if (null != data.SpriteIndex)
                mSpriteConfig = data;
        }

        return true;
    }

    /// <summary>
    /// Unlike ReadSpriteAtlas, any readable file replaces the lookup, even one with a version
    /// mismatch, after which every lookup returns null. It always returns true.
    /// </summary>
    public bool ReadSpriteAnimation(string root, string localUrl)
    {
        RawFile file = new RawFile();
        if (file.ReadData(root, localUrl))
        {
            this.mSpriteAnimationLookup = new SpriteAnimationLookup();
            this.mSpriteAnimationLookup.Read(file);
        }

        return true;
    }

    /// <summary>
    /// Wraps lookup.Write between StartWrite and EndWrite to localUrl, and always returns true.
    /// </summary>
    public static bool WriteSpriteAnimation(SpriteAnimationLookup lookup, string localUrl)
    {
        RawFile file = new RawFile();
        file.StartWrite();

        //write data
        lookup.Write(file);

        //save to file
        file.EndWrite(localUrl);
        return true;
    }

    /// <summary>
    /// Works like WriteSpriteAnimation but for SpriteData, whose two maps must both be non-null.
    /// </summary>
    public static bool WriteSpriteAtlas(SpriteData spconfig, string localUrl)
    {
        RawFile file = new RawFile();
        file.StartWrite();

        //write data
        spconfig.Write(file);

        //save to file
        file.EndWrite(localUrl);
        return true;
    }
}
