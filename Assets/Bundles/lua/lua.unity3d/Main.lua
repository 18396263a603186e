-- The Lua side's part of the start: LuaApp for the C# hooks, then StartFinished on the next frame
-- (GameManager marks the start only after StartLua returns).
LuaApp = {}

function LuaApp:ReportError(msg)
    print("LuaApp.ReportError: " .. tostring(msg))
end

function LuaApp:OnResume()
end

function LuaApp:OnPause()
end

UnityEngine.GameObject.Find("Game"):ScheduleNextFrame(function()
    Minevex.GameManager.Instance:StartFinished()
end)

print("Main.lua: started")
