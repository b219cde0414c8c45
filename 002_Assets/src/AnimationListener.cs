/*
 * Forwards events from the animation system on this GameObject to the assigned ThingPlayer:
 * attack, entry, exit and the fukong event. Handlers do nothing while no player is set. The exit
 * event also runs the optional onExitAnimation delegate.
 */
using UnityEngine;

public class AnimationListener : MonoBehaviour
{
    private void dunpa()
    {
    }

    private void OnAttack()
    {
        if (this.player != null)
        {
            this.player.OnAttack();
        }
    }

    private void OnCompleteRushing()
    {
    }

    private void OnEnable()
    {
    }

    private void OnExitAnimation()
    {
        // Forwarding the exit event also needs player.data to be set. The delegate below fires
        // whether or not a player is assigned.
        if ((this.player != null) && (this.player.data != null))
        {
            this.player.OnExitAnimation();
        }
        if (this.onExitAnimation != null)
        {
            this.onExitAnimation();
        }
    }

    private void OnfukongAnimation()
    {
        if (this.player != null)
        {
            this.player.OnfukongAnimation();
        }
    }

    private void OnIntoAnimation()
    {
        if (this.player != null)
        {
            this.player.OnIntoAnimation();
        }
    }

    private void OnSpecialEventCall()
    {
    }

    private void RushToWait()
    {
    }

    public ThingPlayer player;
    public VoidCallback onExitAnimation;
}
