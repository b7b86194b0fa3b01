-- SelectServerPanel: the script of the login screen's server-select panel (the object
-- Container/SelectServerPanel names it). When the SDK's server list arrives it shows the server
-- to enter: the last one entered, else the list's default, else the first of the newest area,
-- and the login notice.
-- Its Enter button picks that server, tells the SDK and has the Game script log in.
local SelectServerPanel = {}

function SelectServerPanel:Awake()
	local panel = self.gameObject.transform
	self.nameLabel = panel:Find("Label_ServerName"):GetComponent("UILabel")
	self.enterButton = panel:Find("Button_Enter").gameObject
	UIEventListener.Get(self.enterButton).onClick = function(go) self:Enter() end
	self.messages = ScriptMessageHandler()
	self.messages:AddListener("sdk_login_servers_callback", function() self:Show() end)
end

function SelectServerPanel:Show()
	local loginVo = GlobalData.LoginVo
	local data = loginVo.selectServerData
	local server = nil
	if data.recent.Count > 0 then
		server = loginVo:GetServerById(data.recent[0])
	end
	if server == nil then
		-- the areas come newest first, after the "my servers" entry
		data:SetSelected(1)
		for i = 0, 9 do
			local s = data:GetFromSelectedArea(i)
			if s ~= nil and (server == nil or s.isDefault == 1) then
				server = s
			end
		end
	end
	self.server = server
	self.nameLabel.text = server ~= nil and server.name or ""
	-- the launch data's notice, if any, shows over the list (SDKClass.Notice)
	self.messages:Broadcast("NOTICE")
end

function SelectServerPanel:Enter()
	if self.server == nil then
		return
	end
	local loginVo = GlobalData.LoginVo
	loginVo.LastServerId = self.server.serverId
	loginVo.LastServerName = self.server.name
	SDKRequest.Instance:NotifyLoginServer()
	self.messages:Broadcast("login_enter_server")
end

return SelectServerPanel
