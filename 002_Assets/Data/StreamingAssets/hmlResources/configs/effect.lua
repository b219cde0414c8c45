return {
  u1_jump = { type = 0, pos_type = 0, delayTime = 0, offsetUp = 0, hang = 0, direction = 0,
              mirror_y = 0, time = 15, limit_num = -1, path = 'u1_jump', floder = 'effects' },
}
