return {
  u1_jump1_left = { floder = "/effects", fileName = "u1_jump1", modelName = "u1_jump1_left", hang = "base" },
  u1_jump1_right = { floder = "/effects", fileName = "u1_jump1", modelName = "u1_jump1_right", hang = "base" },
}
