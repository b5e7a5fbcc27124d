using System.Collections.Generic;

namespace Framework
{
    /// <summary>
    /// The map's event controls (ground run effects, fog, camera, ambient sound), which Lua makes
    /// for an entity's handle through this class's wrap. MapLoader resets their effect configs when
    /// a map's grid is set up; RemovePlayerEffect drops those of an entity.
    /// </summary>
    public class MapEventInterface
    {
        private static readonly MapEventInterface s_instance = new MapEventInterface();

        private readonly List<MapEventControlerBase> m_Controls = new List<MapEventControlerBase>();

        public static MapEventInterface Instance
        {
            get { return s_instance; }
        }

        public static void Create_Ground_RunEffectControl(long handle)
        {
            s_instance.Add(new Ground_RunEffectControl(handle));
        }

        public static void Create_Ground_FogEffectControl(long handle)
        {
            s_instance.Add(new Ground_FogEffectControl(handle));
        }

        public static void Create_Ground_CameraEffectControl(long handle)
        {
            s_instance.Add(new Ground_CameraEffectControl(handle));
        }

        public static void Create_Ground_EnvirSoundControl(long handle)
        {
            s_instance.Add(new Ground_EnvirSoundControl(handle));
        }

        public void Add(MapEventControlerBase control)
        {
            if (control != null && !m_Controls.Contains(control))
                m_Controls.Add(control);
        }

        public void Remove(MapEventControlerBase control)
        {
            m_Controls.Remove(control);
        }

        /// <summary>Drops every control made for the entity, and what it shows.</summary>
        public void RemovePlayerEffect(long handle)
        {
            m_Controls.RemoveAll(c =>
            {
                if (c.Handle != handle)
                    return false;
                c.ResetEffectConfig();
                return true;
            });
        }

        public void ResetAllEffectConfig()
        {
            for (int i = 0; i < m_Controls.Count; i++)
            {
                m_Controls[i].ResetEffectConfig();
            }
        }

        public void PlayMapCameraAnimation()
        {
            for (int i = 0; i < m_Controls.Count; i++)
            {
                Ground_CameraEffectControl camera = m_Controls[i] as Ground_CameraEffectControl;
                if (camera != null)
                    camera.PlayAnimation();
            }
        }
    }
}
