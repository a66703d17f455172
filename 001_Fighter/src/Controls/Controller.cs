/*
 * Turns each frame's touch locations into commands for player one, only during Play or Training
 * and not while the player is Out. The static flags are cleared every frame, filled from the
 * buttons, then read by ProcessMove or ProcessPunch. Those two methods therefore rely on Update
 * having run earlier in the same frame.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using CoreFighterLibrary.Controls.Button;
using Fighter.Framework;
using Fighter.Characters;
using Fighter.FighterState;

namespace Fighter.Controls
{
    class Controller
    {
        static bool buttonPressed = false;
        static bool rightPressed = false;
        static bool leftPressed = false;
        static bool upPressed = false;
        static bool downPressed = false;
        static bool jumpPressed = false;

        public static void Update(GameTime gameTime)
        {
            BasicCharacter player = MainGame.GetInstance().GetPlayer1();
            buttonPressed = false;
            rightPressed=false;
            leftPressed=false;
            upPressed=false;
            downPressed=false;
            jumpPressed = false;
            if ((player != null && StateController.GetState() == GameState.Play) ||
                ( player != null && StateController.GetState() == GameState.Training))
            {

                if (player.CurrentState == CharacterState.Out) return; 

                List<TouchLocation> gestures = MainGame.GetInstance().Manager.Gestures;
                if (gestures.Count > 0)
                {
                    foreach (TouchLocation gesture in gestures)
                    {
                        // Once any touch hits punch, later touches skip the punch and jump tests;
                        // jump is likewise latched by its first hit.
                        if(!buttonPressed)buttonPressed=PunchButton.GetInstance().OnEvent(gesture);
                        if(!buttonPressed && !jumpPressed)jumpPressed=ButtonJump.GetInstance().OnEvent(gesture);
                        // Only one direction is recorded per frame: once a direction flag is set,
                        // the remaining direction buttons are skipped for this touch and all later
                        // ones.
                        if (!IsMovePressed()) rightPressed = ButtonRight.GetInstance().OnEvent(gesture);
                        if (!IsMovePressed()) leftPressed = ButtonLeft.GetInstance().OnEvent(gesture);
                        if (!IsMovePressed()) upPressed = ButtonUp.GetInstance().OnEvent(gesture);
                        if (!IsMovePressed()) downPressed = ButtonDown.GetInstance().OnEvent(gesture);
                    }
                }
                // A punch press takes priority over movement. With no touches at all this reaches
                // ProcessMove, which makes the player stand.
                if (!buttonPressed)
                {
                    ProcessMove(player);
                }
                else
                {
                    ProcessPunch(player);
                }
            }
        }

        private static bool IsMovePressed()
        {
            return rightPressed || leftPressed || upPressed || downPressed;
        }

        /// <summary>
        /// Walking wins only when jump is not pressed: right plus jump gives JumpRight, and jump
        /// alone gives Jump. Up (head block) and down (seat) apply only when neither walk nor jump
        /// matched.
        /// </summary>
        public static void ProcessMove(BasicCharacter player)
        {
            if (rightPressed && !jumpPressed)
            {
                player.WalkRight();
            }
            else if (leftPressed && !jumpPressed)
            {
                player.WalkLeft();
            }
            else if(rightPressed && jumpPressed)
            {
                player.JumpRight();
            }
            else if(leftPressed && jumpPressed)
            {
                player.JumpLeft();
            }
            else if(jumpPressed)
            {
                player.Jump();
            }
            else if (upPressed)
            {
                player.HighBlock();
            }
            else if (downPressed)
            {
                player.Seat();
            }
            else
            {
              player.Stand();
            }
        }

        /// <summary>
        /// Up gives a high punch, no direction a plain punch and down a low punch. A side direction
        /// gives a forward punch when it matches the way the player faces and a torso block
        /// otherwise; left while TurnedLeft is a forward punch.
        /// </summary>
        private static void ProcessPunch(BasicCharacter player)
        {
             if (upPressed)
            {
                 player.HighPunch();
             }
             else if(!IsMovePressed())
            {
                 player.Punch();
             }
            else if(downPressed)
            {
                player.LowPunch();
             }
            else if (leftPressed)
            {
                if (player.TurnedLeft)
                {
                    player.ForwardPunch();
                }
                else
                {
                    player.Block();
                }
            }
            else if (rightPressed)
            {
                if (!player.TurnedLeft)
                {
                    player.ForwardPunch();
                }
                else
                {
                    player.Block();
                }
            }
           
            
        }
    }
}
