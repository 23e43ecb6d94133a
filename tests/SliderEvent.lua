local e = SliderEvent.New()
assert(tostring(e) == "UnityEngine.UI.Slider+SliderEvent")
assert(select(2, pcall(SliderEvent.New, 1)) == "invalid arguments to ctor method: UnityEngine.UI.Slider.SliderEvent.New")
print(e)
