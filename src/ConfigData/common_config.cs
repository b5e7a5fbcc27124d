namespace ConfigData
{
   /// <summary>
   /// The client's shared settings, in row 0 (CommonConfigModel.GetConfig): the name of the
   /// hard point a rider sits on in a mount's model.
   /// </summary>
   public class common_config : RawData<int>
   {
      public string HP_MOUNT;
      public common_config()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects the default table path.
      /// </summary>
      public static RawDataIntDictionary<common_config> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<common_config>( "config/rawdata/common_config" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<common_config>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 2;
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
      /// MD5 of the column list ("id:int,HP_MOUNT:string").
      /// </summary>
      public static string CRC
      {
         get
         {
            return "557253f2f99a703036f3f2e50c6b8ed9";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               HP_MOUNT = RawFileReader.stringRead(file);
         return true;
      }
   }
}
