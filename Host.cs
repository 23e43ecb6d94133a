#:package KeraLua@1.4.11
#:include src/*.cs
#:include stubs/*.cs
#:property Nullable=disable
LuaInterface.LuaState L = new LuaInterface.LuaState();
UnityEngine_UI_Slider_SliderEventWrap.Register(L);
if (L.DoFile(args[0]))
	throw new System.Exception(L.ToString(-1));
