using System.Collections.Generic;
using UnityEngine;
namespace ConfigData
{
   /// <summary>
   /// Shader row keyed by a string id: the name of the shader a creature's materials are switched
   /// to (Creature.ReplaceShader), and the colour and float properties set on them. A colour value
   /// is r, g, b and an optional a (1 when left out).
   /// </summary>
   public class shaderconfig : RawData<string>
   {
      public string name;
      public List<string> color_names;
      public List<List<float>> color_values;
      public List<string> float_names;
      public List<float> float_values;
      public List<shader_color> colors;
      public List<shader_float> floats;
      public shaderconfig()
      {
      }

      /// <summary>
      /// A null or empty fileurl loads the default table path.
      /// </summary>
      public static RawDataDictionary<string, shaderconfig> CreateRawDataDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataDictionary<string, shaderconfig>( "config/rawdata/shaderconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataDictionary<string, shaderconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 6;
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
      /// MD5 of the column list (the columns in Read order).
      /// </summary>
      public static string CRC
      {
         get
         {
            return "8fc1e398ffd88418c07484699fb28b9a";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.stringRead(file);
               name = RawFileReader.stringRead(file);
               color_names = RawFileReader.List_stringRead(file);
               color_values = RawFileReader.List_List_floatRead(file);
               float_names = RawFileReader.List_stringRead(file);
               float_values = RawFileReader.List_floatRead(file);
         return true;
      }

      /// <summary>
      /// Pairs each name with its value; a name without a value is left out.
      /// </summary>
      public override bool DoneRead()
      {
         colors = new List<shader_color>();
         for (int i = 0; i < color_names.Count && i < color_values.Count; i++)
         {
            List<float> v = color_values[i];
            if (v.Count < 3)
               continue;
            colors.Add(new shader_color(color_names[i], new Color(v[0], v[1], v[2], v.Count > 3 ? v[3] : 1f)));
         }
         floats = new List<shader_float>();
         for (int i = 0; i < float_names.Count && i < float_values.Count; i++)
         {
            floats.Add(new shader_float(float_names[i], float_values[i]));
         }
         return true;
      }
   }
}
