namespace ConfigData
{
   /// <summary>
   /// Item row keyed by the item id; type is the item's drop kind, the row of its drop look.
   /// </summary>
   public class itemlookup : RawData<int>
   {
      public string name;
      public int color;
      public int type;
      public itemlookup()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects the default table path.
      /// </summary>
      public static RawDataIntDictionary<itemlookup> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<itemlookup>( "config/rawdata/itemlookup" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<itemlookup>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 4;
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
            return "2c94773af66ba7ecdab5545643e0bf1a";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               name = RawFileReader.stringRead(file);
               color = RawFileReader.intRead(file);
               type = RawFileReader.intRead(file);
         return true;
      }
   }
}
