return {
  [101] = { name = "Bleeding", show_sort = 1, effect = "bleeding" },
}
