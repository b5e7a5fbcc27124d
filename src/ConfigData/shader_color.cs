using UnityEngine;
namespace ConfigData
{
   /// <summary>
   /// A colour property of a shaderconfig row: the material property name and its colour.
   /// </summary>
   public class shader_color
   {
      public string name;
      public Color color;
      public shader_color(string name, Color color)
      {
         this.name = name;
         this.color = color;
      }
   }
}
