// Stand-in for tolua's DelegateTraits<T> (LuaInterface): the factory that makes a T from a Lua function.
namespace LuaInterface
{
    public static class DelegateTraits<T>
    {
        public delegate T DelegateCreate(LuaFunction func, LuaTable self, bool flag);

        static DelegateCreate create = null;

        public static void Init(DelegateCreate func)
        {
            create = func;
        }

        public static T Create(LuaFunction func)
        {
            return Factory()(func, null, false);
        }

        public static T Create(LuaFunction func, LuaTable self)
        {
            return Factory()(func, self, true);
        }

        static DelegateCreate Factory()
        {
            if (create == null)
            {
                throw new LuaException(string.Format("Delegate {0} not register", typeof(T).FullName));
            }
            return create;
        }
    }
}
