-- Game: the login on the game server, the script LoginNoBackgroundLoader starts with the login
-- scene. When the server-select panel enters a server it connects to that server and signs in
-- with the SDK's key; the server answers with the account's role, or with none, and then (after
-- ROLE_WAIT_FRAMES frames) a role is created. The role logs in, the login reply goes to the C#
-- Game ("save_player": the player's data, the heartbeat) and the big map is entered.
-- When the link drops outside a battle (a battle's SceneManager handles its own), the reconnect
-- panel shows while the client connects again to that server and re-authenticates with the
-- session key of its sign-in, up to RECONNECT_TRIES times, RECONNECT_WAIT_FRAMES frames apart;
-- the reply hides the panel. After the last try the panel's button tries again.
local Game = { ROLE_WAIT_FRAMES = 30, RECONNECT_TRIES = 3, RECONNECT_WAIT_FRAMES = 90 }

function Game:Awake()
	self.messages = ScriptMessageHandler()
	self.messages:AddListener("login_enter_server", function() self:Connect() end)
	NetService.Add(C2001_GC_PLATFORM_AUTH.CmdKey, function(msg) self:OnAuth(msg) end)
	NetService.Add(C2001_GC_PLAYER.CmdKey, function(msg) self:OnRole(msg) end)
	NetService.Add(C2001_GC_CREATE.CmdKey, function(msg) self:OnCreate(msg) end)
	NetService.Add(C2001_GC_LOGIN.CmdKey, function(msg) self:OnLogin(msg) end)
	self.messages:AddListener("NetEvent_CommunicationDisconnect", function() self:OnDisconnect() end)
	NetService.Add(C2001_GC_CONN_REAUTH.CmdKey, function(msg) self:OnReauth(msg) end)
end

-- connects to the server LoginVO names and signs in (the request waits for the link); the
-- player's stores start empty for the account entering
function Game:Connect()
	GlobalData.ResetPlayer()
	local loginVo = GlobalData.LoginVo
	local server = loginVo:GetServerById(loginVo.LastServerId)
	NetService.Connect(server.Ip, server.port)
	local auth = C2001_CG_PLATFORM_AUTH_200()
	auth.platform = loginVo.Platform
	auth.auth_key = loginVo.AuthKey
	auth.serverId = loginVo.LastServerId
	NetService.Send(auth)
end

function Game:OnAuth(msg)
	if msg.status ~= 0 then
		print("Game: sign-in refused, status " .. msg.status)
		return
	end
	GlobalData.LoginVo.Session = msg.sessionKey
	GlobalData.LogingameVo.gameKey = msg.sessionKey
	self.waitRole = 0
end

-- counts the frames since sign-in while no role has come, and since a reconnect try while no
-- re-authentication has come
function Game:Update()
	if self.waitReconnect ~= nil then
		self.waitReconnect = self.waitReconnect + 1
		if self.waitReconnect >= self.RECONNECT_WAIT_FRAMES then
			self:Reconnect()
		end
	end
	if self.waitRole == nil then
		return
	end
	self.waitRole = self.waitRole + 1
	if self.waitRole >= self.ROLE_WAIT_FRAMES then
		self.waitRole = nil
		self:CreateRole()
	end
end

function Game:OnRole(msg)
	self.waitRole = nil
	if msg.status ~= 0 or msg.playerId == 0 then
		self:CreateRole()
		return
	end
	GlobalData.LogingameVo.Role = GlobalData.LogingameVo:SetRoles(msg)
	self:LoginRole(msg.playerId)
end

-- a role named after the SDK user, of the first country, with the account's default icon
function Game:CreateRole()
	local account = GlobalData.LoginVo.Account
	local create = C2001_CG_CREATE_104()
	create.playerName = GlobalData.LoginVo.Userid
	create.country = 1
	create.icon = account.CreateIconID
	create.sex = 1
	NetService.Send(create)
end

function Game:OnCreate(msg)
	if msg.status ~= 0 then
		print("Game: role not created, status " .. msg.status)
		return
	end
	GlobalData.LogingameVo:CreatRoles(msg)
	self:LoginRole(msg.playerId)
end

function Game:LoginRole(playerId)
	local login = C2001_CG_LOGIN_108()
	login.playerId = playerId
	NetService.Send(login)
end

function Game:OnLogin(msg)
	if msg.status ~= 0 then
		print("Game: login refused, status " .. msg.status)
		return
	end
	self.messages:Broadcast("save_player", msg)
	ApplicationGlobal.gameController:EnterScene(SceneDefinition.sdBigMap, nil, LoadType.ltNormal, false)
end

function Game:OnDisconnect()
	if ApplicationGlobal.gameController.sceneDefinition == SceneDefinition.sdBattle then
		return
	end
	self:TryReconnect()
end

-- the automatic tries again, from the first (the panel's button calls this too)
function Game:TryReconnect()
	ApplicationGlobal.reconnectDialog:ShowAutoConnection()
	self.reconnectTries = 0
	self:Reconnect()
end

-- one more try, or, after the last, the panel's button
function Game:Reconnect()
	if self.reconnectTries >= self.RECONNECT_TRIES then
		self.waitReconnect = nil
		ApplicationGlobal.reconnectDialog:ShowMannualConnect(function() self:TryReconnect() end)
		return
	end
	self.reconnectTries = self.reconnectTries + 1
	self.waitReconnect = 0
	local loginVo = GlobalData.LoginVo
	local server = loginVo:GetServerById(loginVo.LastServerId)
	NetService.Connect(server.Ip, server.port)
	local reauth = C2001_CG_CONN_REAUTH_128()
	reauth.authId = loginVo.AuthKey
	reauth.sessionKey = loginVo.Session
	reauth.serverId = loginVo.LastServerId
	NetService.Send(reauth)
end

function Game:OnReauth(msg)
	if msg.status ~= 0 then
		print("Game: re-authentication refused, status " .. msg.status)
		return
	end
	self.waitReconnect = nil
	GlobalData.LoginVo.Session = msg.sessionKey
	GlobalData.LogingameVo.gameKey = msg.sessionKey
	ApplicationGlobal.reconnectDialog:HideAll()
end

return Game
