return {
  [1] = "w1",
}
