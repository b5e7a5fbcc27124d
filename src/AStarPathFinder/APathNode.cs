/*
 * Holds a point's x and z coordinates as public floats, and ToString renders x 1, z 2 as "x:1
 * z:2".
 */
namespace AStarPathFinder
{
    public class APathNode
    {
        public float x;
        public float z;
        public APathNode(float _x, float _z)
        {
            this.x = _x;
            this.z = _z;
        }

        public override string ToString()
        {
            return "x:" + this.x + " z:" + this.z;
        }
    }
}
