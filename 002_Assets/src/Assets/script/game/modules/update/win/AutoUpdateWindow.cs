/*
 * Declares an empty internal class that has no members or behaviour.
 */
using UnityEngine;
using System.Runtime;

namespace Assets.script.game.modules.update.win
{
    class AutoUpdateWindow
    {
    }
}
