/*
 * Wraps the effectconfig data type, adding only a parameterless constructor.
 */
using System.Xml.Serialization;
using ConfigData;

namespace GameEffects
{
    public class EffectInfo : effectconfig
    {
        public EffectInfo()
        {
        }
    }
}
