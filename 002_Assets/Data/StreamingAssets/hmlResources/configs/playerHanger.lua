return {
  u1_jump1_left = { floder = "/effects", fileName = "u1_jump1", modelName = "u1_jump1_left", hang = "base" },
  u1_jump1_right = { floder = "/effects", fileName = "u1_jump1", modelName = "u1_jump1_right", hang = "base" },
  target_1 = { floder = "/effects", fileName = "target_1", modelName = "target_1", hang = "base" },
  target_2 = { floder = "/effects", fileName = "target_2", modelName = "target_2", hang = "base" },
  bleeding = { floder = "/effects", fileName = "bleeding", modelName = "bleeding", hang = "base" },
}
