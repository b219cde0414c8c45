return {
  [1] = { notice = 1, priority = 5, times = 1, channel = {}, content = "{0} found {1} gold" },
}
