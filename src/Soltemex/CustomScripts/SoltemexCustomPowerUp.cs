/*
 * Uses up a pickup when it is held near the player's mouth, but only if its linked cartridge is
 * fully loaded. Each frame, Update measures the distance to a point 0.1 below the head and calls
 * PowerUp on entry. PowerUp plays a sound, reports the powerup, releases the holding hand, grants
 * the power and destroys the object.
 */
using UnityEngine;
using System;
using FistVR;

namespace Soltemex.CustomScripts
{
    public partial class SoltemexCustomPowerUp : MonoBehaviour
    {
        public FVRPhysicalObject PenObject;
        public FlintlockPaperCartridge TargetFlintlockPaperCartridge;
        public AudioEvent AudEvent_DIng;
        public PowerupType PowerupType;
        private bool isAlreadyInHeadRange;

        public SoltemexCustomPowerUp()
        {
            this.isAlreadyInHeadRange = false;
        }
        private void Update()
        {
            float distanceToMouth = Vector3.Distance(base.transform.position, GM.CurrentPlayerBody.Head.transform.position + Vector3.up * -0.1f);
            // The flag resets only beyond 0.19, while firing needs under 0.15, so hovering between
            // the two neither re-arms nor fires.
            if (distanceToMouth >= 0.19f)
            {
                this.isAlreadyInHeadRange = false;
            }
            if (distanceToMouth >= 0.15f)
            {
                return;
            }
            if (!this.isAlreadyInHeadRange && TargetFlintlockPaperCartridge.CState == FlintlockPaperCartridge.CartridgeState.FullLoad)
            {
                PowerUp(this.PenObject.m_hand);
                Console.Write("EEEEEEEEEEEEEEAT");
            }
            // Set even when the cartridge wasn't full, so loading it at the mouth won't fire until
            // the object is moved past 0.19 and back.
            this.isAlreadyInHeadRange = true;
        }

        public void PowerUp(FVRViveHand hand)
        {
            SM.PlayCoreSound(FVRPooledAudioType.Generic, this.AudEvent_DIng, base.transform.position);
            GM.CurrentSceneSettings.OnPowerupUse(this.PowerupType);
            // With a null hand the release is skipped, yet the power is still granted.
            if (hand != null)
            {
                this.PenObject.EndInteraction(hand);
                hand.ForceSetInteractable(null);
            }
            GM.CurrentPlayerBody.ActivatePower(this.PowerupType, PowerUpIntensity.Medium, PowerUpDuration.Full, false, false, -1f);
            UnityEngine.Object.Destroy(base.gameObject);
        }
    }
}
