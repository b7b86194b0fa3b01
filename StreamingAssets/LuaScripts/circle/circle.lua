-- circle/circle: the script Circle.cs starts on its own LuaSvr. It returns the table whose update
-- Circle calls once a frame (with the table as self): a ring of points turns a step each frame.
local circle = { frame = 0, angle = 0, step = math.pi / 90, radius = 5, count = 8, points = {} }

function circle:update()
	self.frame = self.frame + 1
	self.angle = (self.angle + self.step) % (2 * math.pi)
	for i = 1, self.count do
		local a = self.angle + (i - 1) * 2 * math.pi / self.count
		self.points[i] = { x = self.radius * math.cos(a), y = self.radius * math.sin(a) }
	end
end

return circle
