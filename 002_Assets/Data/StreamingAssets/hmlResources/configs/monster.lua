return {
  [20001] = { name = "Wild Boar", jid = "m20001" },
  [30001] = { name = "Old Li", jid = "n30001" },
}
