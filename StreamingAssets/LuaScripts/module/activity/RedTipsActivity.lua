-- module.activity.RedTipsActivity: the main screen's activity button's red dot, the script
-- MainUIButton puts on ActivityButton. Like the C# red tips (BaseRedTips), the button's SpriteHint
-- shows while an open activity's reward is not yet taken (state 0; 1 is taken). The open
-- activities come in the reply to the login's CG_GET_OPEN_ACTIVITYS, their changes in
-- C2050_GC_PUSH_ACTIVITY_STATE; the handlers go with the button.
local RedTipsActivity = { NOT_TAKEN = 0 }

function RedTipsActivity:Awake()
	self.hint = self.gameObject.transform:Find("SpriteHint").gameObject
	self.states = {}
	self.onOpen = function(msg) self:OnOpenActivities(msg) end
	self.onPush = function(msg) self:OnActivityStates(msg) end
	NetService.Add(C2050_GC_GET_OPEN_ACTIVITYS.CmdKey, self.onOpen)
	NetService.Add(C2050_GC_PUSH_ACTIVITY_STATE.CmdKey, self.onPush)
end

function RedTipsActivity:OnDestroy()
	NetService.Remove(C2050_GC_GET_OPEN_ACTIVITYS.CmdKey, self.onOpen)
	NetService.Remove(C2050_GC_PUSH_ACTIVITY_STATE.CmdKey, self.onPush)
end

-- the open activities, in place of those known before
function RedTipsActivity:OnOpenActivities(msg)
	self.states = {}
	self:OnActivityStates(msg)
end

-- each activity listed takes its new state; the dot shows while one is not yet taken
function RedTipsActivity:OnActivityStates(msg)
	local list = msg.activityList
	for i = 0, list.Length - 1 do
		self.states[list[i].activityId] = list[i].state
	end
	local waiting = false
	for _, state in pairs(self.states) do
		if state == self.NOT_TAKEN then
			waiting = true
		end
	end
	self.hint:SetActive(waiting)
end

return RedTipsActivity
