using AStarPathFinder;
using AreaTriggers;
using SceneEditor;
using UnityCommon;

namespace GameState
{
    /// <summary>
    /// The scene's area regions on the navigation grid: each cell holds the id of the first area
    /// rectangle (in the scene config's order) that holds the cell's centre, 0 where none does.
    /// The map loader fills it after the grid is known; cells outside the grid are in no area.
    /// </summary>
    public class SceneModel_M3 : Singleton<SceneModel_M3>
    {
        private int[] mRegions;
        private int mWidth;
        private int mHeight;

        public bool IsAreaRegionInited
        {
            get { return mRegions != null; }
        }

        public void InitAreaRegion(int width, int height, AttributeArea area)
        {
            mWidth = width;
            mHeight = height;
            mRegions = new int[width * height];
            for (int i = 0; i < area.Rects.Count; i++)
                area.Rects[i].Initialize();
            for (int z = 0; z < height; z++)
            {
                for (int x = 0; x < width; x++)
                {
                    float px = (x + 0.5f) * GridMap.GRIDUNIT;
                    float pz = (z + 0.5f) * GridMap.GRIDUNIT;
                    for (int i = 0; i < area.Rects.Count; i++)
                    {
                        SETriggerRectData rect = area.Rects[i];
                        if (rect.Contains(px, pz))
                        {
                            mRegions[z * width + x] = rect.id;
                            break;
                        }
                    }
                }
            }
        }

        public int GetRegionIdx(int gridX, int gridZ)
        {
            if (mRegions == null || gridX < 0 || gridZ < 0 || gridX >= mWidth || gridZ >= mHeight)
                return 0;
            return mRegions[gridZ * mWidth + gridX];
        }
    }
}
