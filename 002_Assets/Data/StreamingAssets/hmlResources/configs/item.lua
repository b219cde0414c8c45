return {
  [1001] = { name = "Herb", type = 1, color = 1 },
}
