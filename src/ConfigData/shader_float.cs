namespace ConfigData
{
   /// <summary>
   /// A float property of a shaderconfig row: the material property name and its value.
   /// </summary>
   public class shader_float
   {
      public string name;
      public float value;
      public shader_float(string name, float value)
      {
         this.name = name;
         this.value = value;
      }
   }
}
