namespace ConfigData
{
   /// <summary>
   /// Behaviour row keyed by int: the behaviour tree it names, the animator it runs and how long it
   /// lasts in milliseconds.
   /// </summary>
   public class common_behavior_config : RawData<int>
   {
      public string name;
      public int animator;
      public int time;
      public common_behavior_config()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects the default table path.
      /// </summary>
      public static RawDataIntDictionary<common_behavior_config> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<common_behavior_config>( "config/rawdata/common_behavior_config" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<common_behavior_config>( fileurl , MAXKEY,SPLITTER, CRC);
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
            return "317bc393644704e6c03a05b097bce809";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               name = RawFileReader.stringRead(file);
               animator = RawFileReader.intRead(file);
               time = RawFileReader.intRead(file);
         return true;
      }
   }
}
