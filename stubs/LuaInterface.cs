// Stand-in for the LuaInterface runtime, on KeraLua.
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	public class LuaState : Lua
	{
		public void BeginClass(Type t, Type baseType, string name)
		{
			NewMetaTable(t.FullName);
			PushCopy(-1);
			SetGlobal(t.Name);
		}

		// Lua raises the error a function returns: longjmp must not cross .NET frames.
		public void RegFunction(string name, LuaCSFunction func)
		{
			LuaFunction f = func.Invoke;
			GCHandle.Alloc(f);
			LoadString("local f = ... return function(...) local r, e = f(...) return r or error(e, 0) end");
			PushCFunction(f);
			Call(1, 1);
			SetField(-2, name);
		}

		public void EndClass()
		{
			Pop(1);
		}
	}

	public static class ToLua
	{
		public static void PushObject(IntPtr L, object obj)
		{
			Lua l = Lua.FromIntPtr(L);
			Marshal.WriteIntPtr(l.NewUserData(IntPtr.Size), GCHandle.ToIntPtr(GCHandle.Alloc(obj)));
			l.SetMetaTable(obj.GetType().FullName);
		}

		public static int op_ToString(IntPtr L)
		{
			Lua l = Lua.FromIntPtr(L);
			l.PushString(GCHandle.FromIntPtr(Marshal.ReadIntPtr(l.ToUserData(1))).Target.ToString());
			return 1;
		}
	}

	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();

		/// <summary>
		/// Unlike tolua, where this raises a Lua error, the stub pushes nil and the message and
		/// returns two; the wrapper built in RegFunction then raises it.
		/// </summary>
		public static int luaL_throw(IntPtr L, string message)
		{
			Lua l = Lua.FromIntPtr(L);
			l.PushNil();
			l.PushString(message);
			return 2;
		}

		public static int toluaL_exception(IntPtr L, Exception e) => luaL_throw(L, e.Message);
	}
}
