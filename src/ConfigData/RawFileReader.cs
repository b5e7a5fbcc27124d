/*
 * Decodes table columns from a RawFile in the order that a row's Read calls them. No tags or
 * lengths sit between columns, so the reads only stay aligned if each call matches the stored
 * column type. Scalar readers pass straight to the RawFile methods. Each list reader reads an int
 * count, presizes the list, then calls the element reader that many times, recursing for nested
 * lists.
 */
using System.Collections.Generic;

namespace ConfigData
{
    /// <summary>
    /// Reads table columns in the layout RawFileWritter writes: an int, float or string as the
    /// stream stores it, a bool as one byte, and a list as an int count followed by its elements.
    /// </summary>
    public static class RawFileReader
    {
        public static int intRead(RawFile file)
        {
            return file.ReadInt();
        }

        public static float floatRead(RawFile file)
        {
            return file.ReadFloat();
        }

        public static string stringRead(RawFile file)
        {
            return file.ReadString();
        }

        /// <summary>
        /// Only one byte is consumed, and any non-zero value reads as true, so 1 and 255 both give
        /// true.
        /// </summary>
        public static bool boolRead(RawFile file)
        {
            return file.ReadByte() != 0;
        }

        public static List<int> List_intRead(RawFile file)
        {
            // A count of 0 yields an empty list rather than null, and a negative count makes the
            // List constructor throw ArgumentOutOfRangeException.
            int count = file.ReadInt();
            List<int> list = new List<int>(count);
            for (int i = 0; i < count; ++i)
            {
                list.Add(intRead(file));
            }
            return list;
        }

        public static List<float> List_floatRead(RawFile file)
        {
            int count = file.ReadInt();
            List<float> list = new List<float>(count);
            for (int i = 0; i < count; ++i)
            {
                list.Add(floatRead(file));
            }
            return list;
        }

        public static List<string> List_stringRead(RawFile file)
        {
            int count = file.ReadInt();
            List<string> list = new List<string>(count);
            for (int i = 0; i < count; ++i)
            {
                list.Add(stringRead(file));
            }
            return list;
        }

        /// <summary>
        /// Each inner list carries its own count, so [[1,2],[3]] is stored as the ints 2, 2, 1, 2,
        /// 1, 3.
        /// </summary>
        public static List<List<int>> List_List_intRead(RawFile file)
        {
            int count = file.ReadInt();
            List<List<int>> list = new List<List<int>>(count);
            for (int i = 0; i < count; ++i)
            {
                list.Add(List_intRead(file));
            }
            return list;
        }

        public static List<List<float>> List_List_floatRead(RawFile file)
        {
            int count = file.ReadInt();
            List<List<float>> list = new List<List<float>>(count);
            for (int i = 0; i < count; ++i)
            {
                list.Add(List_floatRead(file));
            }
            return list;
        }

        /// <summary>
        /// This adds one more level of the same scheme: an outer count, then one List_List_intRead
        /// per element.
        /// </summary>
        public static List<List<List<int>>> List_List_List_intRead(RawFile file)
        {
            int count = file.ReadInt();
            List<List<List<int>>> list = new List<List<List<int>>>(count);
            for (int i = 0; i < count; ++i)
            {
                list.Add(List_List_intRead(file));
            }
            return list;
        }
    }
}
