-- The plainest entry the client needs: LuaModule requires Base.Main, reads these globals
-- and calls Main(skipUpdate).

function Main(skipUpdate)
	print("Main called, skipUpdate: " .. tostring(skipUpdate))
end

function OnSceneLoaded(level)
end

function OnDestroyAction()
end

function NetworkError(errorCode, errorInfo)
	print("NetworkError: " .. tostring(errorCode) .. " " .. tostring(errorInfo))
end

function ShowAlertUI(index, info, yesText, noText)
	print("ShowAlertUI: " .. tostring(index) .. " " .. tostring(info))
end

function GoToLoginUI()
	print("GoToLoginUI")
end
