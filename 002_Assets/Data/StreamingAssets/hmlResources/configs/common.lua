return {
  player_jump_dis = { value = 600 },
  max_jump_time = { value = 2 },
  map_jump_speed = { value = 600 },
  map_jump_acc = { value = 1200 },
  jump_act_len = { value = 2 },
  jump_acts = { arr = { 5, 5 } },
  jump_loop = { arr = { 5, 5 } },
  jump_down = { arr = { 5, 5 } },
  jump_time = { arr = { { 0.2, 0.2 }, { 0.2, 0.2 }, { 0.2, 0.2 } } },
  pick_range = { value = 150 },
  map_click_interval = { value = 1000 },
  wing_bone = { strValue = "base" },
}
