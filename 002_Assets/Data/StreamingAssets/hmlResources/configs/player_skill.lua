return {
  [10001] = { name = "Slash", skill_type = 5, aoeType = 1, distance = 300, radius = 100, object = 1,
              cool = 3, magic = { 0, 0 }, actions = { 3, 3 }, last_time = { 0.5, 0.5 } },
  [10002] = { name = "Cleave", skill_type = 1, aoeType = 1, distance = 300, radius = 200, object = 3,
              cool = 5, magic = { 10, 10 }, actions = { 3 }, last_time = { 0.8 } },
}
