using System.Collections.Generic;
using Loaders.AssetInfo;
namespace ConfigData
{
   /// <summary>
   /// Model row, keyed by the model id, of the body config and of each body part's config (the
   /// files EntityBodyPartLoadConfig names). Columns in file order: id:int, ABName:string (the
   /// model prefab's bundle), SkinName:string (a mesh object spawned beside the model, empty for
   /// none), HPName:string (the body's hang point a part goes on, empty for the part's own name),
   /// HideOther:string (part names, split by ',' or ';', hidden while this part is worn),
   /// EffectNodes:List&lt;string&gt; and EffectIDs:List&lt;int&gt; (pairwise: the node an effect
   /// plays on, empty for the model's root, and the effect id).
   /// </summary>
   public class charModelInfo : RawData<int>
   {
      public string ABName;
      public string SkinName;
      public string HPName;
      public string HideOther;
      public List<string> EffectNodes;
      public List<int> EffectIDs;
      private List<strIntData> mEffects = new List<strIntData>();
      public charModelInfo()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects the default table path.
      /// </summary>
      public static RawDataIntDictionary<charModelInfo> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<charModelInfo>( "config/rawdata/charmodelinfo" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<charModelInfo>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 7;
         }
      }

      public static int SPLITTER
      {
         get
         {
            return 1;
         }
      }

      /// <summary>
      /// MD5 of the column list ("id:int,..." in Read order).
      /// </summary>
      public static string CRC
      {
         get
         {
            return "9ce5ba7e753fa980ac7f8bfee50b495d";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               ABName = RawFileReader.stringRead(file);
               SkinName = RawFileReader.stringRead(file);
               HPName = RawFileReader.stringRead(file);
               HideOther = RawFileReader.stringRead(file);
               EffectNodes = RawFileReader.List_stringRead(file);
               EffectIDs = RawFileReader.List_intRead(file);
         return true;
      }

      /// <summary>
      /// Pairs the effect columns; an id without a node plays on the model's root.
      /// </summary>
      public override bool DoneRead()
      {
         mEffects.Clear();
         for (int i = 0; i < EffectIDs.Count; i++)
         {
            strIntData effect = new strIntData();
            effect.sval = i < EffectNodes.Count ? EffectNodes[i] : string.Empty;
            effect.ival = EffectIDs[i];
            mEffects.Add(effect);
         }
         return true;
      }

      public int GetID()
      {
         return id;
      }

      public string GetABName()
      {
         return ABName;
      }

      public string GetSkinName()
      {
         return SkinName;
      }

      public string GetHPName()
      {
         return HPName;
      }

      public string GetHideOther()
      {
         return HideOther;
      }

      public List<strIntData> GetEffects()
      {
         return mEffects;
      }
   }
}
