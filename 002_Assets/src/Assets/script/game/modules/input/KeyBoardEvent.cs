/*
 * Turns keyboard input into the same messages a touch joystick and skill buttons would send, as a
 * MonoBehaviour. OnGUI reads each key-down event: F10 flips bOpen, F11 and F12 toggle two Lua
 * windows through WIN_SHOW_HIDE, and while bOpen is set the arrow and WASD keys pick a direction
 * and raise moveStep, digits 1 to 5 cast skills and Space jumps. The end of OnGUI turns moveStep
 * into a "Joystick" frame timer that keeps calling onUpdate to send JOYSTICK_MOVE. Update recounts
 * held keys every frame, so releasing them removes the timer and sends JOYSTICK_STOP_MOVE, and
 * bRegisterTimer keeps the add and remove calls paired between the two methods.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Assets.script.game.modules.input
{
    class KeyBoardEvent : MonoBehaviour
    {
        /// <summary>
        /// True while onUpdate is registered with FrameTimerManager; OnGUI and Update both check it
        /// so the callback is added once and removed once.
        /// </summary>
        private bool bRegisterTimer = false;
        /// <summary>
        /// Movement keys counted since the last reset; any value above zero means keep moving.
        /// Update resets it and adds at most 1, so after Update it is 0 or 1.
        /// </summary>
        private int moveStep = 0;
        /// <summary>
        /// Direction sent with every JOYSTICK_MOVE, with x as the up/down axis and y as the
        /// left/right axis. Only a key-down in OnGUI changes it, so holding a key keeps the last
        /// pressed direction.
        /// </summary>
        private Vector3 position = new Vector3();
        /// <summary>
        /// Keyboard control mode flipped by F10; movement, skills and jump are ignored while it is
        /// false.
        /// </summary>
        private bool bOpen = false;

        void Start()
        {

        }

        void OnGUI()
        {
            // Input.anyKeyDown is true only in the frame a key goes down, so keys that stay held
            // are handled by Update, not here.
            if (Input.anyKeyDown)
            {
                Event i = Event.current;
                if (i.isKey)
                {
                    switch (i.keyCode)
                    {
                        case KeyCode.F10:
                            // Turning the mode off makes the check at the end of this method stop
                            // movement in the same call.
                            bOpen = !bOpen;
                            OperateAlert.show("您按了F1");
                            break;
                        case KeyCode.F11:
                            MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("Lua_DebugWindow", 0));
                            break;
                        case KeyCode.F12:
                            MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("Lua_AllEntranceWindow", 0));
                            break;
                        case KeyCode.A:
                        case KeyCode.LeftArrow:
                            if (bOpen)
                            {
                                this.moveStep++;
                                // Example: pressing A sets (0, -1, 0), and pressing W sets (-1, 0,
                                // 0).
                                position.Set(0, -1, 0);
                            }
                            break;
                        case KeyCode.D:
                        case KeyCode.RightArrow:
                            if (bOpen)
                            {
                                this.moveStep++;
                                position.Set(0, 1, 0);
                            }
                            break;
                        case KeyCode.W:
                        case KeyCode.UpArrow:
                            if (bOpen)
                            {
                                this.moveStep++;
                                position.Set(-1, 0, 0);
                            }
                            break;
                        case KeyCode.S:
                        case KeyCode.DownArrow:
                            if (bOpen)
                            {
                                this.moveStep++;
                                position.Set(1, 0, 0);
                            }
                            break;
                        case KeyCode.Alpha1:
                            if (bOpen)
                            {
								// Key 1 always uses the base skill; keys 2 to 5 use careerSkills
								// entries 0 to 3.
								MsgUtil.callFunc("USE_SKILL_CSHARP", PlayerData.getInstance().skillData.baseSkill.skillID);
                            }
                            break;
                        case KeyCode.Alpha2:
                            if (bOpen)
                            {
								List<SkillListVO> skList = PlayerData.getInstance().skillData.careerSkills;
								// The count check skips the key when the career list is too short
								// for its slot, e.g. key 4 needs at least 3 entries.
								if(skList != null && skList.Count > 0) {
									MsgUtil.callFunc("USE_SKILL_CSHARP", skList[0].skillID);
								}
                            }
                            break;
                        case KeyCode.Alpha3:
                            if (bOpen)
                            {
								List<SkillListVO> skList = PlayerData.getInstance().skillData.careerSkills;
								if(skList != null && skList.Count > 1) {
									MsgUtil.callFunc("USE_SKILL_CSHARP", skList[1].skillID);
								}
                            }
                            break;
                        case KeyCode.Alpha4:
                            if (bOpen)
                            {
								List<SkillListVO> skList = PlayerData.getInstance().skillData.careerSkills;
								if(skList != null && skList.Count > 2) {
									MsgUtil.callFunc("USE_SKILL_CSHARP", skList[2].skillID);
								}
                            }
                            break;
                        case KeyCode.Alpha5:
                            if (bOpen)
                            {
								List<SkillListVO> skList = PlayerData.getInstance().skillData.careerSkills;
								if(skList != null && skList.Count > 3) {
									MsgUtil.callFunc("USE_SKILL_CSHARP", skList[3].skillID);
								}
                            }
                            break;
                        case KeyCode.Space:
                            if (bOpen)
                            {
								MsgUtil.callFunc("PLAYER_JUMP_CLICK");
                            }
                            break;
                        default:
                            break;
                    }
                }
            }


            // Runs after every OnGUI call, with or without a key event, so it also stops movement
            // once bOpen turns false; Update returns early in that case and cannot. Once
            // registered, the timer ticks every 0.01 seconds.
            if (moveStep > 0 && bOpen)
            {
                if (!bRegisterTimer)
                {
                    bRegisterTimer = true;
                    FrameTimerManager.getInstance().add("Joystick", 0.01f, onUpdate);
                }
            }
            else
            {
                // Clearing moveStep here means a later F10 that turns the mode back on starts with
                // no movement pending.
                moveStep = 0;
                if (bRegisterTimer)
                {
                    bRegisterTimer = false;
                    FrameTimerManager.getInstance().removeCallback(onUpdate);

                    MsgUtil.callFunc("JOYSTICK_STOP_MOVE");
                }
            }
        }

        /// <summary>
        /// Polls held keys each frame, and the else-if chain counts at most one key. It never
        /// changes position, so it only decides whether movement continues.
        /// </summary>
        void Update()
        {
            if (!bOpen)
            {
                return;
            }
            moveStep = 0;
            if (Input.GetKey(KeyCode.A))
            {
                this.moveStep++;
            }
            else if (Input.GetKey(KeyCode.D))
            {
                this.moveStep++;
            }
            else if (Input.GetKey(KeyCode.W))
            {
                this.moveStep++;
            }
            else if (Input.GetKey(KeyCode.S))
            {
                this.moveStep++;
            }
            else if (Input.GetKey(KeyCode.LeftArrow))
            {
                this.moveStep++;
            }
            else if (Input.GetKey(KeyCode.RightArrow))
            {
                this.moveStep++;
            }
            else if (Input.GetKey(KeyCode.UpArrow))
            {
                this.moveStep++;
            }
            else if (Input.GetKey(KeyCode.DownArrow))
            {
                this.moveStep++;
            }

            // No movement key is held: drop the timer and tell listeners that movement has
            // stopped.
            if (!(moveStep > 0))
            {
                moveStep = 0;
                if (bRegisterTimer)
                {
                    bRegisterTimer = false;
                    FrameTimerManager.getInstance().removeCallback(onUpdate);

                    MsgUtil.callFunc("JOYSTICK_STOP_MOVE");
                }
            }
        }

        /// <summary>
        /// Timer callback; deltaTime comes from FrameTimerManager and is forwarded unchanged
        /// together with the current direction.
        /// </summary>
        private void onUpdate(float deltaTime = 0)
        {
            // default() zeroes every field of the struct before the two used here are filled.
            JoystickData data = default(JoystickData);
            data.deltaTime = deltaTime;
            data.pos = position;
            MsgUtil.callFunc("JOYSTICK_MOVE", data);
        }
    }

    
}
