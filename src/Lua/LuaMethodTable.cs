using LuaInterface;

namespace Lua
{
    /// <summary>
    /// A Lua table and some of its functions, held by slot. Call runs the function of a slot as a
    /// method of the table (the table goes first, as self); a slot whose function the table lacks
    /// does nothing.
    /// </summary>
    public class LuaMethodTable
    {
        private LuaTable m_Table;
        private LuaFunction[] m_Methods;

        public LuaMethodTable(LuaTable table, int len)
        {
            m_Table = table;
            m_Methods = new LuaFunction[len];
        }

        /// <summary>
        /// Binds slot index to the table's function called name, or to nothing when it has none.
        /// </summary>
        public void SetMethod(int index, string name)
        {
            if (m_Methods[index] != null)
            {
                m_Methods[index].Dispose();
            }
            m_Methods[index] = m_Table != null ? m_Table.GetLuaFunction(name) : null;
        }

        public LuaFunction GetMethod(int index)
        {
            return m_Methods[index];
        }

        public LuaTable GetLuaTable()
        {
            return m_Table;
        }

        public void Call(int index)
        {
            Invoke(index);
        }

        public void Call<T1>(int index, T1 arg1)
        {
            Invoke(index, arg1);
        }

        public void Call<T1, T2>(int index, T1 arg1, T2 arg2)
        {
            Invoke(index, arg1, arg2);
        }

        public void Call<T1, T2, T3>(int index, T1 arg1, T2 arg2, T3 arg3)
        {
            Invoke(index, arg1, arg2, arg3);
        }

        public void Call<T1, T2, T3, T4>(int index, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            Invoke(index, arg1, arg2, arg3, arg4);
        }

        public void Call<T1, T2, T3, T4, T5>(int index, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5)
        {
            Invoke(index, arg1, arg2, arg3, arg4, arg5);
        }

        public void Call<T1, T2, T3, T4, T5, T6, T7>(int index, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7)
        {
            Invoke(index, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
        }

        public void Call<T1, T2, T3, T4, T5, T6, T7, T8>(int index, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8)
        {
            Invoke(index, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
        }

        private void Invoke(int index, params object[] args)
        {
            LuaFunction func = m_Methods[index];
            if (func == null)
            {
                return;
            }
            func.BeginPCall();
            func.Push(m_Table);
            foreach (object arg in args)
            {
                func.Push(arg);
            }
            func.PCall();
            func.EndPCall();
        }

        public void Dispose()
        {
            for (int i = 0; i < m_Methods.Length; i++)
            {
                if (m_Methods[i] != null)
                {
                    m_Methods[i].Dispose();
                    m_Methods[i] = null;
                }
            }
            if (m_Table != null)
            {
                m_Table.Dispose();
                m_Table = null;
            }
        }
    }
}
