return {
  tips = { "Click the ground to walk there", "Hold W, A, S or D to walk (F10 turns the keys on)", "Space jumps" },
}
