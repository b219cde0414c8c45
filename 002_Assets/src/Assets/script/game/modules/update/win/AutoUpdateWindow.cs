using UnityEngine;
using System.Runtime;
using game.ui;

namespace Assets.script.game.modules.update.win
{
    class AutoUpdateWindow
    {
    }
}
