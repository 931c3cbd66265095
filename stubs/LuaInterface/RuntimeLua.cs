// Stands in for tolua's Lua-side glue (the part its C library and tolua.lua provide): the error
// trampoline, class lookup through getters/bases, value-type tables, typeof.
namespace LuaInterface
{
    internal static class RuntimeLua
    {
        /// <summary>
        /// Vector3 gets only +, - and multiplication by a number. The other value types get only
        /// New, tostring and ==. tolua's Lua-side Vector3 and its kin also carry methods such as
        /// Dot, Cross, Distance and Normalize.
        /// </summary>
        public const string Source = @"
local rt = {}
local rawget, rawset, getmetatable, setmetatable, error, type, tostring, select =
      rawget, rawset, getmetatable, setmetatable, error, type, tostring, select

-- every C# function returns true, results... or false, message: raise here, on the Lua side
local function chk(ok, ...)
  if ok then return ... end
  error((...), 2)
end
function rt.wrap(cf) return function(...) return chk(cf(...)) end end

local function lookup(C, self, k)
  while C do
    local v = rawget(C, k)
    if v ~= nil then return v end
    local g = rawget(C, '.get')
    if g then
      local f = g[k]
      if f then return f(self) end
    end
    C = rawget(C, '.base')
  end
  return nil
end

-- the accessor for k, false when k is read-only, nil when absent
local function findsetter(C, k)
  while C do
    local s = rawget(C, '.set')
    local f = s and s[k]
    if f then return f end
    local g = rawget(C, '.get')
    if g and g[k] then return false end
    C = rawget(C, '.base')
  end
  return nil
end

-- accessors are reached by tail calls, so an error they raise points at the script line
function rt.index(t, k)
  local C = getmetatable(t)
  if type(k) == 'number' then
    local gi = lookup(C, nil, '.geti')
    if gi then return gi(t, k) end
  end
  return lookup(C, t, k)
end

function rt.newindex(t, k, v)
  local C = getmetatable(t)
  if type(k) == 'number' then
    local si = lookup(C, nil, '.seti')
    if si then return si(t, k, v) end
  end
  local f = findsetter(C, k)
  if f then return f(t, v) end
  if f == false then error('field or property ' .. tostring(k) .. ' is read-only', 2) end
  error('field or property ' .. tostring(k) .. ' does not exist', 2)
end

local preload, loaded = package.preload, package.loaded
rt.classmeta = {
  __index = function(C, k)
    local n = rawget(C, '.name')
    if n and type(k) == 'string' then
      local full = n .. '.' .. k
      if preload[full] and loaded[full] == nil then return require(full) end
    end
    return lookup(C, C, k)
  end,
  __newindex = function(C, k, v)
    local f = findsetter(C, k)
    if f then return f(C, v) end
    if f == false then error('field or property ' .. tostring(k) .. ' is read-only', 2) end
    rawset(C, k, v)
  end,
  __call = function(C, ...)
    local f = lookup(C, C, 'New')
    if not f then error('type ' .. tostring(rawget(C, '.name')) .. ' has no constructor', 2) end
    return f(...)
  end,
  __tostring = function(C) return 'class ' .. tostring(rawget(C, '.name')) end,
}

local inherited = { '__eq', '__tostring', '__add', '__sub', '__mul', '__div', '__unm', '__lt', '__le', '__len', '__concat', '__call' }
function rt.link(C, B)
  rawset(C, '.base', B)
  for _, k in ipairs(inherited) do
    if rawget(C, k) == nil then
      local v = lookup(B, nil, k)
      if v ~= nil then rawset(C, k, v) end
    end
  end
end

function rt.newclass(name)
  local C = { __index = rt.index, __newindex = rt.newindex, ['.get'] = {}, ['.set'] = {}, ['.name'] = name }
  return setmetatable(C, rt.classmeta)
end

rt.ubox = setmetatable({}, { __mode = 'v' })
rt.traceback = function(msg)
  if type(msg) ~= 'string' then msg = tostring(msg) end
  return debug.traceback(msg, 2)
end

-- value types cross as plain tables with these metatables
local function vclass(name, kind, fields, proto)
  local C = proto or {}
  C.__index = C
  C['.vt'] = kind
  C.New = function(...)
    local o = {}
    for i = 1, #fields do o[fields[i]] = select(i, ...) or 0 end
    return setmetatable(o, C)
  end
  C.__tostring = function(o)
    local s = {}
    for i = 1, #fields do s[i] = tostring(o[fields[i]]) end
    return '(' .. table.concat(s, ', ') .. ')'
  end
  C.__eq = function(a, b)
    for i = 1, #fields do if a[fields[i]] ~= b[fields[i]] then return false end end
    return true
  end
  setmetatable(C, { __call = function(_, ...) return C.New(...) end })
  rt['vt' .. kind] = C
  if rawget(_G, name) == nil then rawset(_G, name, C) end
  return C
end
vclass('Vector2', 1, { 'x', 'y' })
vclass('Vector3', 2, { 'x', 'y', 'z' })
vclass('Vector4', 3, { 'x', 'y', 'z', 'w' })
vclass('Color', 4, { 'r', 'g', 'b', 'a' })
vclass('Quaternion', 5, { 'x', 'y', 'z', 'w' })
vclass('Bounds', 6, { 'center', 'extents' })
vclass('LayerMask', 7, { 'value' })
local Col = rt.vt4
Col.New = function(r, g, b, a) return setmetatable({ r = r or 0, g = g or 0, b = b or 0, a = a or 1 }, Col) end
local V3 = rt.vt2
V3.__add = function(a, b) return V3.New(a.x + b.x, a.y + b.y, a.z + b.z) end
V3.__sub = function(a, b) return V3.New(a.x - b.x, a.y - b.y, a.z - b.z) end
V3.__mul = function(a, b)
  if type(a) == 'number' then a, b = b, a end
  return V3.New(a.x * b, a.y * b, a.z * b)
end

-- print goes to Debugger.Log (rt.log is set from C#); 5.1 names the scripts may still use
function print(...)
  local n, t = select('#', ...), {}
  for i = 1, n do t[i] = tostring((select(i, ...))) end
  rt.log(table.concat(t, '\t'))
end
unpack = unpack or table.unpack
loadstring = loadstring or load

function typeof(c)
  if type(c) == 'table' then return rawget(c, '.type') end
  if type(c) == 'string' then return rt.gettype(c) end
  return nil
end

return rt
";
    }
}
