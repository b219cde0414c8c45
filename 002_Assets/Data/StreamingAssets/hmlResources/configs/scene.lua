return {
  [1001] = {
    name = "Green Field", scene = "s1001", src_id = 1001,
    camera = { default_pan_angle = -135, default_tilt_angle = 40, default_distance = 14, min_distance = 4, max_distance = 30 },
    toward = { 0, 0, 1000 },
    npc = { { id = 30001, name = "Old Li", posX = -800, posY = 0, posZ = 800, dir = 0 } },
    exits = { { id = 1002, name = "East Field", posX = -600, posY = 0, posZ = 0, targetPosX = 0, targetPosY = 0, targetPosZ = 0 } },
  },
  [1002] = {
    name = "East Field", scene = "s1001", src_id = 1001,
    camera = { default_pan_angle = 45, default_tilt_angle = 35, default_distance = 16, min_distance = 4, max_distance = 30 },
    exits = { { id = 1001, name = "Green Field", posX = -400, posY = 0, posZ = -400, targetPosX = 0, targetPosY = 0, targetPosZ = 0 } },
  },
}
