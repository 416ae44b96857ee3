using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Nordarix
{
	/// <summary>
	/// 动作有关控制，仅受controller类使用
	/// </summary>
	public class AnimStateHelper : MonoBehaviour
	{
		/// <summary>
		/// Holds the running _shiftToTargetPos coroutine so that a new shift can stop the old one
		/// first; the coroutine sets it back to null when it finishes.
		/// </summary>
		private IEnumerator shiftIEnum;
		/// <summary>
		/// Stops every coroutine on this component (shifts, back shifts, frame capture) before
		/// sending sg to "idle", so no slide keeps moving the transform into the new map.
		/// </summary>
		public void OnChangeMapState ()
		{
			StopAllCoroutines ();
			controller.sg.GoToState ("idle", EmptyCommonStateParams.Allocate ());
		}

		/// <summary>
		/// Turns to face the target before sliding. A zero lookPos is passed, so no second turn
		/// happens when the slide ends.
		/// </summary>
		public void StartShiftAttack (Vector3 targetPos, float totaltime, Action ac = null)
		{
			controller.LookAtTargePos (targetPos);
			// StartCoroutine cannot start on an inactive GameObject, so an inactive object simply
			// skips the slide.
			if (gameObject.activeInHierarchy) 
			{
				ShitfToTargetPos (targetPos, totaltime, ac, Vector3.zero);
			}
		}

		/// <summary>
		/// Same slide as StartShiftAttack but without turning toward the target first; OnDeath uses
		/// it for the knock-back slide of a monster.
		/// </summary>
		public void StartShiftDie (Vector3 targetPos, float totaltime, Action ac = null)
		{
			if (gameObject.activeInHierarchy) 
			{
				ShitfToTargetPos (targetPos, totaltime, ac, Vector3.zero);
			}
		}

		/// <summary>
		/// Restarting is exclusive: any shift still running is stopped before the new one starts,
		/// so two shifts never add their movement together.
		/// </summary>
		public void ShitfToTargetPos (Vector3 targetPos, float totaltime, Action ac, Vector3 lookPos)
		{
			if (shiftIEnum != null) 
			{
				StopCoroutine (shiftIEnum);
				shiftIEnum = null;
			}
			shiftIEnum = _shiftToTargetPos (targetPos, totaltime, ac, lookPos);
			StartCoroutine (shiftIEnum);
		}

		
		/// <summary>
		/// Moves at a constant velocity so the transform covers the whole distance in totaltime
		/// seconds. A lookPos of Vector3.zero means "do not turn at the end".
		/// </summary>
		IEnumerator _shiftToTargetPos (Vector3 targetPos, float totaltime, Action ac, Vector3 lookPos)
		{
			float passtime = 0f;
			
			// Two clocks end the loop: passtime adds up frame deltas, and maxtime is a wall-clock
			// deadline. Whichever trips first ends the slide.
			float maxtime = Time.time + totaltime;

			// The end point is whatever TerrainWorldManager.RaycastPos returns for the requested
			// target, not the raw target.
			targetPos = TerrainWorldManager.RaycastPos (targetPos);
			
			// Moves the transform of the controller returned by GetReadyBc, which may not be this
			// controller's own transform.
			var trans = controller.GetReadyBc ().CacheTrans.transform;
			
			// Worked example: a 3-unit gap with totaltime 0.3 gives 10 units per second. With
			// totaltime 0, maxtime equals Time.time, so the loop never runs and the code below
			// snaps straight to the target.
			Vector3 shiftVector = (targetPos - trans.position) / totaltime;
			
			while (maxtime > Time.time) 
			{
				passtime += Time.deltaTime;
				
				// Overshoot guard: once the summed deltas pass totaltime, the position is snapped
				// instead of translated again, so the last frame cannot carry past the target.
				if (passtime > totaltime) 
				{
					trans.position = targetPos;
					// The callback runs only on this branch. If the loop ends through the maxtime
					// check instead, the snap below happens without calling ac.
					if (ac != null) 
					{
						ac ();
					}
					if (lookPos != Vector3.zero) 
					{
						controller.LookAtTargePos (lookPos);
					}
					shiftIEnum = null;
					yield break;
				}
				
					
				// Translates in world space so that the rotation set by LookAtTargePos does not
				// bend the path.
				trans.Translate (shiftVector * Time.deltaTime, Space.World);
				
				yield return null;
			}
			// Reached when Time.time passes maxtime before passtime passes totaltime. It still
			// turns and snaps, so the slide always ends exactly on targetPos.
			if (lookPos != Vector3.zero) 
			{
				controller.LookAtTargePos (lookPos);
			}
			trans.position = targetPos;
			shiftIEnum = null;
		}

		

		/// <summary>
		/// Source of the baked frames. SetController fills it only for Character and
		/// RemoteCharacter controllers whose renderer is enabled; otherwise it stays null, and
		/// CaptureAnim cannot be used.
		/// </summary>
		private SkinnedMeshRenderer m_skinnedMeshRenderer;
		private float captureTotalTime;
		/// <summary>
		/// Counter that numbers each baked mesh name; it only ever increases.
		/// </summary>
		private int index;
		/// <summary>
		/// Bakes count snapshots spread evenly over captureTotalTime seconds, starting from now.
		/// </summary>
		public void StartCaptureAnim (int count)
		{
			StartCoroutine (CaptureAnimIE (count, Time.time + captureTotalTime));
		}

		private IEnumerator CaptureAnimIE(int count, float timer) 
		{
			// Waits one frame before the first bake, so the first snapshot shows the pose after
			// the current animation update.
			yield return null;

			while(timer > Time.time)
			{
				CaptureAnim ();
				// Worked example: with captureTotalTime 1 and count 5, a frame is baked every 0.2
				// s until the deadline passes, about five snapshots.
				yield return new WaitForSeconds (captureTotalTime / count);
			}
        }

		
		/// <summary>
		/// Freezes the current skinned pose into a standalone mesh object at the renderer's world
		/// position and rotation, tints it, and lets DelayDestroy remove it after 0.3 s.
		/// </summary>
		public void CaptureAnim ()
		{
			Mesh msh = new Mesh ();
			msh.name = string.Format ("BakedFrame{0}", index++);
			// BakeMesh copies the current deformed pose into the new mesh, so later animation does
			// not change the snapshot.
			m_skinnedMeshRenderer.BakeMesh (msh);
			GameObject go = new GameObject ("BakedFrame");
			go.transform.parent = controller.CoreModel.transform;
			Vector3 eulerAngles = go.transform.eulerAngles;
			
			eulerAngles.Set (-90, go.transform.eulerAngles.y, go.transform.eulerAngles.z);
						
			MeshFilter mf = go.AddComponent<MeshFilter> ();
			mf.mesh = msh;

			// Reparented under WorldManager so the snapshot stays in place in the world while the
			// character keeps moving.
			go.transform.parent = WorldManager.Instance.transform;
			go.transform.position = m_skinnedMeshRenderer.transform.position;
			go.transform.rotation = m_skinnedMeshRenderer.transform.rotation;

			MeshRenderer mr = go.AddComponent<MeshRenderer> ();
			// Works on an instantiated copy of the material, so the tint below does not change the
			// live character's material.
			mr.material = UnityEngine.Object.Instantiate (m_skinnedMeshRenderer.material);
			// Tints the copy cyan at half alpha through the "_Color" property.
			mr.material.SetColor ("_Color", new Color (0, 1, 1, 0.5f));
			
			DelayDestroy dd = go.AddComponent<DelayDestroy> ();
			dd.enabled = false;
			dd.delayTime = 0.3f;
			dd.enabled = true;
		}


		/// <summary>
		/// True while the _backShift coroutine runs. BackShift uses it to decide whether to stop a
		/// previous run.
		/// </summary>
		private bool isBackShifting = false;
		/// <summary>
		/// The Vector2 target holds world x in x and world z in y. The controller keeps its current
		/// height. A hit with hitmove set does not set any action; it only starts the back-shift
		/// slide.
		/// </summary>
		public void PlayHittedAnim (Vector2 targetPos, int hitType, bool hitmove)
		{
			if (controller == null) 
			{
				return;
			}
			// A hit without movement is ignored while an attack animation plays, so the hit
			// reaction cannot cut an attack short.
			if ((!hitmove) && IsInAttacking ()) 
			{
				return;
			}
			//冲刺状态下，受击取消掉
			if (controller.ObState == ObjectState.Attack) 
			{
				// Leaves the Attack object state before reacting; this happens whether or not
				// hitmove is set.
				controller.sg.GoToState ("idle", EmptyCommonStateParams.Allocate ());
			}
			// Action 20 is the reaction used for hits without movement.
			if (!hitmove) 
			{
				SetAction (20);
			}
			if (hitmove) 
			{
				Vector3 backtargetPos = new Vector3 (targetPos.x, controller.CacheTrans.position.y, targetPos.y);
				if (gameObject.activeInHierarchy) 
				{
					BackShift (backtargetPos);
				}
			}
		}

		/// <summary>
		/// Speed of the back-shift slide in units per second; _backShift lowers it to 1 while the
		/// slowDownfifty buff is active.
		/// </summary>
		private float backShiftSpeed = 10;

		/// <summary>
		/// Starts the coroutine by name, because StopCoroutine with a string can only stop
		/// coroutines that were started with the same string.
		/// </summary>
		public void BackShift (Vector3 targetPos)
		{
			if (isBackShifting) 
			{
				StopCoroutine ("_backShift");
				isBackShifting = false;
			}

			isBackShifting = true;
			StartCoroutine ("_backShift", targetPos);
		}

		/// <summary>
		/// Eases the controller toward targetPos with SmoothDamp over a time set by the distance,
		/// then snaps it onto the target.
		/// </summary>
		IEnumerator _backShift (Vector3 targetPos)
		{
			Vector3 currentVelocity = Vector3.zero;
			
			controller.LookAtTargePos (targetPos);
			
			// Worked example: a 3-unit knock-back takes 0.3 s at the normal speed of 10, but 3 s
			// when the slowDownfifty buff drops the speed to 1.
			var buffRelateBackSpeed = backShiftSpeed;
			if (controller.components.buffmgr.ContainsBuffEffType (eBuffEffectType.slowDownfifty)) {
				buffRelateBackSpeed = 1;
			}
			
			float shiftTime = (targetPos - controller.CacheTrans.position).magnitude / buffRelateBackSpeed;
			
			// shiftTime serves both as the loop counter and as the SmoothDamp smoothing time. As
			// it shrinks each frame the easing tightens, and the snap that follows the loop
			// removes any gap that remains.
			while (shiftTime > 0) {
				controller.CacheTrans.position = Vector3.SmoothDamp (
				controller.CacheTrans.position, targetPos, ref currentVelocity, shiftTime);
				shiftTime -= Time.deltaTime;
				yield return null;
			}
			//保证最后能达到目标位置,这样可以像服务器对齐
			controller.CacheTrans.position = targetPos;
			
			isBackShifting = false;
		}

		/// <summary>
		/// Moves one step per call toward the target and is meant to be called every frame. It does
		/// nothing after ClearController.
		/// </summary>
		public void AttachToPostionWithSpeed(Vector3 targetPos, float speed)
		{
			if (controller == null) 
			{
				return;
			}
			targetPos = TerrainWorldManager.RaycastPos(targetPos);
			Transform self = controller.GetReadyBc().CacheTrans.transform;
			// The direction is the full 3D vector, normalized and scaled to speed.
			Vector3 mDirection = (targetPos - self.position).normalized * speed;
			
			// The arrival test measures distance between the Util.GetVector2 projections of the
			// target and the transform, not the full 3D distance.
			float m_float_DisTime = Vector2.Distance(Util.GetVector2(targetPos), Util.GetVector2(self));
            
            // Worked example: speed 5 at 0.02 s per frame gives a 0.1-unit step. Once the measured
            // distance is 0.1 or less, the position snaps to the target, so the last step cannot
            // overshoot.
            if (m_float_DisTime > speed * Time.deltaTime) {
                self.Translate(mDirection * Time.deltaTime, Space.World);
            } else {
                self.position = targetPos;
            }
		}

		/// <summary>
		/// Has no null guard, unlike SetAction; animator must already be assigned.
		/// </summary>
		public void SetAnimatorCullMode(AnimatorCullingMode modeType)
		{
			animator.cullingMode = modeType;
		}

		/// <summary>
		/// Writes the integer Action parameter that selects the animation. It silently does nothing
		/// without an active animator. ActChange later resets the value to -1 once the animator
		/// moves to a new state.
		/// </summary>
		public void SetAction(int id)
		{	
			if (animator == null || !animator.isActiveAndEnabled) {
				return;
			}
			
			animator.SetInteger (Const.ParamHash_Action, id);
		}

		/// <summary>
		/// Left-hand weapon mount points, looked up from the model's bind transforms the first time
		/// they are needed; addon_lefthand_child remembers the weapon that moves between them.
		/// </summary>
		public Transform addon_lefthand;
		public Transform addon_lefthand_back;
		public Transform addon_lefthand_child;
        /// <summary>
        /// 切换左手武器显示
        /// </summary>
        /// <param name="toBack"></param>
        public void ChangeLeftHandEquip(bool toBack)
        {
			// Lazy lookup: the bind parents are fetched only while one of them is unset. If they
			// are still missing after the lookup, the model cannot take the swap, and an error is
			// logged.
			if (addon_lefthand_back == null || addon_lefthand == null) 
			{
				addon_lefthand_back = controller.cacheModelInfo.bodyBindTransform.GetBindParent ("addon_lefthand_back");
				addon_lefthand = controller.cacheModelInfo.bodyBindTransform.GetBindParent ("addon_lefthand");
			}
            if (addon_lefthand_back == null || addon_lefthand == null)
            {
                Debug.LogError("model not right");
                return;
            }
			if (addon_lefthand.childCount != 0)
				addon_lefthand_child = addon_lefthand.GetChild (0);
			// The weapon is taken from whichever holder has a child. If both hold one, the back
			// holder's child wins because it is read second. If both are empty, the child found by
			// an earlier call is used.
			if (addon_lefthand_back.childCount != 0)
				addon_lefthand_child = addon_lefthand_back.GetChild (0);
            if (addon_lefthand_child == null)
            {
                return;
            }
            // false puts the weapon in the hand holder and true puts it on the back holder.
            if (toBack == false)
            {
				TransferPosition(addon_lefthand_child, addon_lefthand);
            }
            else
            {
				TransferPosition(addon_lefthand_child, addon_lefthand_back);
            }
        }

		/// <summary>
		/// 武器交换位置
		/// </summary>
		/// <param name="start"></param>
		/// <param name="end"></param>
		/// <param name="positiony"></param>
		private void TransferPosition(Transform start, Transform end, float positiony=0.0f)
		{
			// Reparents start under end and zeros its local rotation, placing it on end's origin
			// with only an optional vertical offset; every caller here uses the default offset of
			// 0.
			if (start == null || end == null)
				return;
			start.parent = end;
			start.localPosition = new Vector3 (0.0f, positiony, 0.0f);
			start.localEulerAngles = Vector3.zero;
		}

		/// <summary>
		/// Owning controller; set by SetController and cleared by ClearController and OnDestroy.
		/// Many methods return early when it is null.
		/// </summary>
		public BaseController controller;
		public Animator animator;
		/// <summary>
		/// Must be called before the other methods. With a null animator it stores both references
		/// but skips the renderer lookup and the culling setting.
		/// </summary>
		public void SetController (BaseController bc, Animator anim)
		{
			controller = bc;
			animator = anim;
			if (animator == null) 
			{
				return;
			}
			//只有技能动画需要
			if (controller.ObType == ObjectType.Character || controller.ObType == ObjectType.RemoteCharacter) 
			{
				// For characters this expects a SkinnedMeshRenderer somewhere under CoreModel, and
				// keeps it for frame capture only if it is enabled.
				SkinnedMeshRenderer smr = controller.CoreModel.transform.GetComponentInChildren<SkinnedMeshRenderer> ();
				if (smr.enabled)
					m_skinnedMeshRenderer = smr;
			}
			
			// AlwaysAnimate keeps the Animator updating while off screen, so the state tracking in
			// Update keeps running for unseen objects.
			SetAnimatorCullMode (AnimatorCullingMode.AlwaysAnimate);
		}

		/// <summary>
		/// Methods with null guards become no-ops after this call. Timers already scheduled by
		/// PlayFunnyIdle1Action read the field when they fire and then see null.
		/// </summary>
		public void ClearController ()
		{
			animator = null;
			controller = null;
		}

		
		
		
		/// <summary>
		/// Writes the Speed float and mirrors it onto the wing animator of a valid character, so
		/// wings follow the body's locomotion speed.
		/// </summary>
		public void SetMoveSpeed (float speed)
		{	
			if (animator == null || !animator.isActiveAndEnabled) {
				return;
			}
			
			animator.SetFloat (Const.ParamHash_Speed, speed);

			//武器动作调整
            if (controller != null)
			{
				if (controller.ObType == ObjectType.Character || controller.ObType == ObjectType.RemoteCharacter)
				{
					if (controller.IsValid () && controller.components.equipModelMgr.wingAnimator != null)
					{
						controller.components.equipModelMgr.wingAnimator.SetFloat (Const.ParamHash_Speed, speed);
					}
				}
			}
		}

		/// <summary>
		/// Only the Run and Initial object states change anything here; every other state leaves
		/// the speed as it is.
		/// </summary>
		public void ChangeIdleMoveAnim ()
		{
			if (controller.ObState == ObjectState.Run) 
			{
				SetRunSpeed ();
			} 
			else if (controller.ObState == ObjectState.Initial) 
			{
				SetIdleSpeed ();
			}
		}
		
		/// <summary>
		/// Puts the controller into its resting look for its readyState. The Fast case is left
		/// empty on purpose, so nothing changes there.
		/// </summary>
		public void SetIdelAnimSpeed ()
		{
			if (controller == null) 
			{
				return;
			}
			
			// Only the local Character hides the direction particle and stops the looping run
			// sound; remote characters and monsters skip this.
			if (controller.ObType == ObjectType.Character)
            {
				DirParticleShow.Instance.Hide ();
				StopMoveSound ();
			}
			
			switch (controller.readyState) 
			{
				case eReadyState.Normal:
				case eReadyState.HideMount:
				case eReadyState.MakeUp:
					PlayIdleAction ();
					SetIdleSpeed ();
					break;
				case eReadyState.HugNpc:
					SetIdleSpeed ();
					break;
				// When mounted, the ready controller's own animator gets speed 0 as well, so both
				// the mount and the rider stop moving.
				case eReadyState.Mount:
					BaseController mountController = controller.GetReadyBc ();
					if (mountController != null) 
					{
						mountController.AnimState.SetMoveSpeed (0f);
					}
					PlayIdleAction ();
					SetIdleSpeed ();
					break;
				case eReadyState.Fast:
					
					break;
			}

		}

		/// <summary>
		/// Counterpart of SetIdelAnimSpeed for movement. It starts the direction particle and run
		/// sound for the local Character, and gives the ready controller speed 1 when mounted.
		/// </summary>
		public void PlayMoveAnim ()
		{
			if (controller == null) 
			{
				return;
			}
			
			if (controller.ObType == ObjectType.Character)
            {
				DirParticleShow.Instance.Show (Vector3.zero);
				PlayMoveSound ();
			}
			
			switch (controller.readyState) 
			{
				case eReadyState.Normal:
				case eReadyState.HideMount:
				case eReadyState.MakeUp:
					PlayIdleAction ();
					SetRunSpeed ();
					break;
				// Carrying an NPC plays action 92 instead of the normal idle id, matching
				// PlayHugNpcAction on entry.
				case eReadyState.HugNpc:
					this.SetAction (92);
					SetRunSpeed ();
					break;
				case eReadyState.Mount:
					BaseController mountController = controller.GetReadyBc ();
					if (mountController != null) 
					{
						mountController.AnimState.SetMoveSpeed (1f);
					}
					PlayIdleAction ();
					SetRunSpeed ();
					break;
				case eReadyState.Fast:
					
					break;
			}
		}

		
		/// <summary>
		/// Plays the sound on the persistent "playerrunsound" channel that StopMoveSound stops;
		/// nothing plays when no name is found.
		/// </summary>
		private void PlayMoveSound ()
		{
			var runSoundName = GetRunSoundName ();

			if (!string.IsNullOrEmpty (runSoundName)) {
				GameManager.audioManager.PlayPersistSoundWithName("playerrunsound", runSoundName, true, false);
			}
		}
		
		/// <summary>
		/// 性别和骑乘状态不同，跑动的声音不同
		/// </summary>
		/// <returns>The run sound name.</returns>
		public string GetRunSoundName ()
		{
			// Priority runs lowest to highest: the sound picked by sex, then the MakeUp sound,
			// then the Mount sound. Sex values other than 0 and 1 give null unless an override
			// applies.
			string runSoundName = null;

			if (controller == null) 
			{
				return null;
			}

			// The sex comes from PlayerManager.characterInfo, not from this controller.
			switch (PlayerManager.characterInfo.sex) {
			case 0:
				runSoundName = GameManager.GameConst.ManRunSound;
				break;
				
			case 1:
				runSoundName = GameManager.GameConst.WomanRunSound;
				break;
			}

			if (controller.readyState == eReadyState.MakeUp) {
				runSoundName = controller.JiJiaMoveSound;
			}
			
			if (controller.readyState == eReadyState.Mount) 
			{
				runSoundName = controller.MountRunSoundName;
				return runSoundName;
			}

			return runSoundName;
		}
		
		private void StopMoveSound ()
		{
			if (GameManager.audioManager != null) 
			{
				GameManager.audioManager.StopPersistAudio("playerrunsound");
			}
		}
		
		/// <summary>
		/// An unmounted, unarmed character outside MakeUp runs with speed 0.6; every other case
		/// uses 1.0. SetIdleSpeed pairs 0.3 with 0.0 the same way.
		/// </summary>
		private void SetRunSpeed ()
		{
			if (controller == null) 
			{
				return;
			}
			
			if (controller.ObType == ObjectType.Character 
				||
				controller.ObType == ObjectType.RemoteCharacter)
			{
				if (controller.readyState != eReadyState.Mount &&
				    !controller.HasWeapon () && controller.readyState != eReadyState.MakeUp) 
				{
					SetMoveSpeed (0.6f);
				} else
				{
					SetMoveSpeed (1.0f);
				}
			} else {
				SetMoveSpeed (1.0f);
			}
		}

		private void SetIdleSpeed ()
		{
			if (controller == null) 
			{
				return;
			}
			
			if (controller.ObType == ObjectType.Character
				||
				controller.ObType == ObjectType.RemoteCharacter)
			{
				if (controller.readyState != eReadyState.Mount &&
				    !controller.HasWeapon () && controller.readyState != eReadyState.MakeUp) 
				{
					SetMoveSpeed (0.3f);
				} else 
				{
					SetMoveSpeed (0.0f);
				}
			} else 
			{
				SetMoveSpeed (0.0f);
			}
		}

		/// <summary>
		/// Has no null guard; animator must be set.
		/// </summary>
		public void InterruptAttackAnimation ()
		{
			animator.SetBool (Const.ParamHash_Interrupt, true);
		}

		/// <summary>
		/// Counts as attacking either in an attack-tagged state on layer 0 or during a transition
		/// from Ready into an attack-tagged state, so an attack that is only starting already
		/// blocks hit reactions.
		/// </summary>
		public bool IsInAttacking ()
		{
			if (animator == null || !animator.isActiveAndEnabled) {
				return false;
			}

			AnimatorStateInfo asi = animator.GetCurrentAnimatorStateInfo (0);
			if (asi.tagHash == Const.TagHash_attack) {
				return true;
			}

			if (animator.IsInTransition (0) && asi.fullPathHash == Const.NameHash_Ready) {
				if (animator.GetNextAnimatorStateInfo (0).tagHash == Const.TagHash_attack) {
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Allows turning only in the last tenth of each loop of an attack clip. Example:
		/// normalizedTime 2.95 gives a fraction of 0.95, which passes; 2.5 does not.
		/// </summary>
		public bool CanRotateWhenAttacking ()
		{
			if (animator == null || !animator.isActiveAndEnabled) {
				return false;
			}
			
			AnimatorStateInfo asi = animator.GetCurrentAnimatorStateInfo (0);
			if (asi.tagHash == Const.TagHash_attack
			    &&
			    (asi.normalizedTime - Mathf.FloorToInt(asi.normalizedTime) > 0.9f)) {
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Checks the cheap flags from TriggerStateEvent first. It then checks the current state
		/// hash, and finally a transition from Ready into any of the six hit-type states.
		/// </summary>
		public bool IsInUnderAttack ()
		{
			if (animator == null 
				|| 
			    animator.runtimeAnimatorController == null) {
				return false;
			}
			
			if (animator == null || !animator.isActiveAndEnabled) {
				return false;
			}
			
			if (InStateFlags [StateNameIndex.UnderAttack] ||
			    InStateFlags [StateNameIndex.knockdown]) {
				return true;
			}
			
			AnimatorStateInfo asi = animator.GetCurrentAnimatorStateInfo (0);
			AnimatorStateInfo asin = animator.GetNextAnimatorStateInfo (0);
			
			if (asi.fullPathHash == Const.NameHash_UnderAttack ||
			    asi.fullPathHash == Const.NameHash_KnockOut ||
			    asi.fullPathHash == Const.NameHash_knockdown ||
			    asi.fullPathHash == Const.NameHash_push ||
			    asi.fullPathHash == Const.NameHash_GetUp ||
			    asi.fullPathHash == Const.NameHash_stun) {
				return true;
			}
			if (animator.IsInTransition (0) && asi.fullPathHash == Const.NameHash_Ready) {
				if (asin.fullPathHash == Const.NameHash_UnderAttack ||
				    asin.fullPathHash == Const.NameHash_KnockOut ||
				    asin.fullPathHash == Const.NameHash_knockdown ||
				    asin.fullPathHash == Const.NameHash_push ||
				    asin.fullPathHash == Const.NameHash_GetUp ||
				    asin.fullPathHash == Const.NameHash_stun) {
					return true;
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// Pause uses this with 0 to freeze the Animator; the speed stays at whatever value was set
		/// last until another call changes it.
		/// </summary>
		public void SetAnimSpeed (float speed)
		{
			if (animator == null || !animator.isActiveAndEnabled) {
				return;
			}
			
			animator.speed = speed;
		}

		/// <summary>
		/// Returns false only while an attack clip has less than 0.05 s left. Example: length 1.0
		/// at normalizedTime 0.97 leaves 0.03 s, so it returns false. Non-attack states always
		/// return true, and the animator must be set.
		/// </summary>
		public bool IsAnimCoolDown ()
		{
			AnimatorStateInfo asi = animator.GetCurrentAnimatorStateInfo (0);

			if (asi.tagHash != Const.TagHash_attack) {
				return true;
			}

			float length = asi.length * (1f - asi.normalizedTime);

			if (length < 0.05f) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Hash of the last state or transition passed to ActChange; UpdateCurrState compares
		/// against it so that each change is handled once.
		/// </summary>
		private int preStateHashId;
		/// <summary>
		/// Records the new hash and then clears the Action parameter to -1, so the value that
		/// started the animation does not fire again. KnockOut, GetUp and death keep their Action
		/// value.
		/// </summary>
		private void ActChange (int preNameHash, int nextNameHash)
		{
			preStateHashId = nextNameHash;
			
			if (nextNameHash == Const.NameHash_KnockOut ||
			    nextNameHash == Const.NameHash_GetUp) {
				return;
			}
			if (controller.ObState == ObjectState.Death) 
			{
				return;
			}
			SetAction (-1);
		}

		/// <summary>
		/// Watches layer 0 and calls ActChange whenever the state the animator is heading to
		/// differs from preStateHashId. During a transition that is the next state; otherwise it is
		/// the current state.
		/// </summary>
		public void UpdateCurrState ()
		{	
			if (animator == null 
				|| 
			    animator.runtimeAnimatorController == null || !animator.isActiveAndEnabled) {
				return;
			}
			
			AnimatorStateInfo asi = animator.GetCurrentAnimatorStateInfo (0);
			AnimatorStateInfo asin = animator.GetNextAnimatorStateInfo (0);
			// Any State transitions are recognised by the transition's own name hash, because
			// their source is not an ordinary state hash.
			AnimatorTransitionInfo ani = animator.GetAnimatorTransitionInfo (0);
			
			//判断是否有AnyState里面的
			if (ani.nameHash == Const.NameHash_AnyState_hit ||
			    ani.nameHash == Const.NameHash_AnyState_hitground ||
			    ani.nameHash == Const.NameHash_AnyState_push ||
			    ani.nameHash == Const.NameHash_AnyState_QingGong1 ||
			    ani.nameHash == Const.NameHash_AnyState_QingGong11) {
				if (preStateHashId != ani.nameHash) {
					ActChange (preStateHashId, ani.nameHash);
				}
			}
			
			if (animator.IsInTransition (0)) { //用下一个状态
				if (preStateHashId != asin.fullPathHash) {
					ActChange (preStateHashId, asin.fullPathHash);
				}
			} else { //用当前状态
				if (preStateHashId != asi.fullPathHash) {
					//判断当前状态是否是受击事件
					if (asi.tagHash == Const.TagHash_UnderAttack) {
						ActChange (preStateHashId, asi.fullPathHash);
					}
					// A local Character whose object state is already Attack does not clear Action
					// until the animator reaches an attack-tagged state, so the attack request is
					// not lost during the blend.
					if (controller.ObType == ObjectType.Character)
					{
						if (controller.ObState == ObjectState.Attack && 
						    asi.tagHash != Const.TagHash_attack) {
							return;
						}
					}
					ActChange (preStateHashId, asi.fullPathHash);
				}
			}
		}
		
		/// <summary>
		/// Derives enter and exit events for tracked animator states from layer 0 and the
		/// InStateFlags array. Nothing happens while sg carries the "unbreak" tag.
		/// </summary>
		private void TriggerStateEvent ()
		{
			if (animator == null 
				|| 
			    animator.runtimeAnimatorController == null) {
				return;
			}
			
			if (controller.sg != null && controller.sg.ContainsTag ("unbreak")) {
				return;
			}
			
			AnimatorStateInfo asi = animator.GetCurrentAnimatorStateInfo (0);
			AnimatorStateInfo asin = animator.GetNextAnimatorStateInfo (0);
			
			// During a transition only exits are reported, when a flagged state blends into a
			// different state; entries wait until the transition ends.
			if (animator.IsInTransition (0)) {
				
				if (asi.fullPathHash == Const.NameHash_Idle) {
					if (asin.fullPathHash != Const.NameHash_Idle
					    && InStateFlags [StateNameIndex.Idle]) {
						InStateFlags [StateNameIndex.Idle] = false;
						ExitAnimatorState (eAnimatorState.Idle);
					}
				} else if (asi.fullPathHash == Const.NameHash_Idle1) {
					if (asin.fullPathHash != Const.NameHash_Idle1
					    && InStateFlags [StateNameIndex.Idle1]) {
						InStateFlags [StateNameIndex.Idle1] = false;
						ExitAnimatorState (eAnimatorState.Idle1);
					}
				} else if (asi.fullPathHash == Const.NameHash_RunForward) {
					if (asin.fullPathHash != Const.NameHash_RunForward
					    && InStateFlags [StateNameIndex.RunForward]) {
						InStateFlags [StateNameIndex.RunForward] = false;
						ExitAnimatorState (eAnimatorState.RunForward);
					}
				} else if (asi.fullPathHash == Const.NameHash_UnderAttack) {
					if (asin.fullPathHash != Const.NameHash_UnderAttack
					    && InStateFlags [StateNameIndex.UnderAttack]) {
						InStateFlags [StateNameIndex.UnderAttack] = false;
						ExitAnimatorState (eAnimatorState.UnderAttack);
					}
				} else if (asi.fullPathHash == Const.NameHash_Death) {
					if (asin.fullPathHash != Const.NameHash_Death
					    && InStateFlags [StateNameIndex.Death]) {
						
						InStateFlags [StateNameIndex.Death] = false;
						ExitAnimatorState (eAnimatorState.Death);
					}
				} else if (asi.fullPathHash == Const.NameHash_Born) {
					if (asin.fullPathHash != Const.NameHash_Born
					    && InStateFlags [StateNameIndex.Born]) {
						InStateFlags [StateNameIndex.Born] = false;
						ExitAnimatorState (eAnimatorState.Born);
					}
				}	else if (asi.fullPathHash == Const.NameHash_GetUp) {
					// Knockdown ends only when GetUp blends into Ready, not when the knockdown
					// clip itself ends.
					if (asin.fullPathHash == Const.NameHash_Ready
					    && InStateFlags [StateNameIndex.knockdown]) {
						InStateFlags [StateNameIndex.knockdown] = false;
						ExitAnimatorState (eAnimatorState.KnockDown);
					}
				} else if (asi.fullPathHash == Const.NameHash_stun) {
					if (asin.fullPathHash != Const.NameHash_stun
					    && InStateFlags [StateNameIndex.Stun]) {
						InStateFlags [StateNameIndex.Stun] = false;
						ExitAnimatorState (eAnimatorState.Stun);
					}
				} else if (asi.fullPathHash == Const.NameHash_push) {
					if (asin.fullPathHash != Const.NameHash_push
					    && InStateFlags [StateNameIndex.Push]) {
						InStateFlags [StateNameIndex.Push] = false;
						ExitAnimatorState (eAnimatorState.Push);
					}
				} else if (asi.tagHash == Const.TagHash_attack) {
					if (asin.tagHash != Const.TagHash_attack) {
						if (InStateFlags [StateNameIndex.Attack]) {
							InStateFlags [StateNameIndex.Attack] = false;
							ExitAnimatorState (eAnimatorState.Attack);
						}
					} else {
						CheckAttackAnimator (asin.fullPathHash);
					}
				}
			} else {
				// Entering States
				if (asi.fullPathHash == Const.NameHash_Idle) {
					if (!InStateFlags [StateNameIndex.Idle]) {
						EnterAnimatorState (eAnimatorState.Idle);
						InStateFlags [StateNameIndex.Idle] = true;
					}
				} else if (InStateFlags [StateNameIndex.Idle]) {
					InStateFlags [StateNameIndex.Idle] = false;
					ExitAnimatorState (eAnimatorState.Idle);
				}
				
				if (asi.fullPathHash == Const.NameHash_Idle1) {
					if (!InStateFlags [StateNameIndex.Idle1]) {
						EnterAnimatorState (eAnimatorState.Idle1);
						InStateFlags [StateNameIndex.Idle1] = true;
					}
				} else if (InStateFlags [StateNameIndex.Idle1]) {
					InStateFlags [StateNameIndex.Idle1] = false;
					ExitAnimatorState (eAnimatorState.Idle1);
				}
				
				if (asi.fullPathHash == Const.NameHash_RunForward) {
					if (!InStateFlags [StateNameIndex.RunForward]) {
						EnterAnimatorState (eAnimatorState.RunForward);
					}
					InStateFlags [StateNameIndex.RunForward] = true;
				} else if (InStateFlags [StateNameIndex.RunForward]) {
					InStateFlags [StateNameIndex.RunForward] = false;
					ExitAnimatorState (eAnimatorState.RunForward);
				}
				
				if (asi.tagHash == Const.TagHash_attack) {
					if (!InStateFlags [StateNameIndex.Attack]) {
						EnterAnimatorState (eAnimatorState.Attack);
					}
					CheckAttackAnimator (asi.fullPathHash);
					InStateFlags [StateNameIndex.Attack] = true;
				} else if (InStateFlags [StateNameIndex.Attack]) {
					InStateFlags [StateNameIndex.Attack] = false;
					CheckAttackAnimator (asi.fullPathHash);
					ExitAnimatorState (eAnimatorState.Attack);
				}
				
				if (asi.fullPathHash == Const.NameHash_Death) {
					if (!InStateFlags [StateNameIndex.Death]) {
						EnterAnimatorState (eAnimatorState.Death);
						InStateFlags [StateNameIndex.Death] = true;
					}
				} else if (InStateFlags [StateNameIndex.Death]) {
					InStateFlags [StateNameIndex.Death] = false;
					ExitAnimatorState (eAnimatorState.Death);
				}
				
				if (asi.fullPathHash == Const.NameHash_Born) {
					if (!InStateFlags [StateNameIndex.Born]) {
						EnterAnimatorState (eAnimatorState.Born);
					}
					InStateFlags [StateNameIndex.Born] = true;
				} else if (InStateFlags [StateNameIndex.Born]) {
					InStateFlags [StateNameIndex.Born] = false;
					ExitAnimatorState (eAnimatorState.Born);
				}
				
				if (asi.fullPathHash == Const.NameHash_UnderAttack) {
					if (!InStateFlags [StateNameIndex.UnderAttack]) {
						EnterAnimatorState (eAnimatorState.UnderAttack);
					}
					InStateFlags [StateNameIndex.UnderAttack] = true;
				} else if (InStateFlags [StateNameIndex.UnderAttack]) {
					InStateFlags [StateNameIndex.UnderAttack] = false;
					ExitAnimatorState (eAnimatorState.UnderAttack);
				}
				
				if (asi.fullPathHash == Const.NameHash_knockdown) {
					if (!InStateFlags [StateNameIndex.knockdown]) {
						EnterAnimatorState (eAnimatorState.KnockDown);
					}
					InStateFlags [StateNameIndex.knockdown] = true;
				} else if (InStateFlags [StateNameIndex.knockdown]) {
					// Knockdown exits only when the current state is Ready, so the GetUp clip that
					// follows still counts as knocked down.
					if (asi.fullPathHash == Const.NameHash_Ready) {
						InStateFlags [StateNameIndex.knockdown] = false;
						ExitAnimatorState (eAnimatorState.KnockDown);
					}
				}
				
				if (asi.fullPathHash == Const.NameHash_stun) {
					if (!InStateFlags [StateNameIndex.Stun]) {
						EnterAnimatorState (eAnimatorState.Stun);
					}
					InStateFlags [StateNameIndex.Stun] = true;
				} else if (InStateFlags [StateNameIndex.Stun]) {
					InStateFlags [StateNameIndex.Stun] = false;
					ExitAnimatorState (eAnimatorState.Stun);
				}
				
				if (asi.fullPathHash == Const.NameHash_push) {
					if (!InStateFlags [StateNameIndex.Push]) {
						EnterAnimatorState (eAnimatorState.Push);
					}
					InStateFlags [StateNameIndex.Push] = true;
				} else if (InStateFlags [StateNameIndex.Push]) {
					InStateFlags [StateNameIndex.Push] = false;
					ExitAnimatorState (eAnimatorState.Push);
				}
			}
		}
		
		/// <summary>
		/// Only the Attack state changes anything here: entering an attack animation forces the
		/// object state to Attack.
		/// </summary>
		private void EnterAnimatorState (eAnimatorState state)
		{
			if (state == eAnimatorState.Attack &&
			    controller.ObState != ObjectState.Attack)
				controller.ObState = ObjectState.Attack;
		}

		/// <summary>
		/// Slots in InStateFlags for each tracked animator state; the highest index used is 12,
		/// below the array's length of 20.
		/// </summary>
		private static class StateNameIndex
		{
			public static readonly int Idle = 0;
			public static readonly int Born = 1;
			public static readonly int Death = 2;
			public static readonly int UnderAttack = 3;
			public static readonly int RunForward = 4;
			public static readonly int Attack = 5;
			public static readonly int knockdown = 6;
			
			public static readonly int Idle1 = 10;
			public static readonly int Stun = 11;
			public static readonly int Push = 12;
		}


		/// <summary>
		/// Returns sg to "run" when the joystick is held, otherwise to "idle". This happens only
		/// when the animation that just ended matches the controller's current object state, so a
		/// state changed by other code is left alone.
		/// </summary>
		private void ExitAnimatorState (eAnimatorState state)
		{
			if (state == eAnimatorState.Initial) {
				return;
			}
			if ((controller.ObState == ObjectState.Knockdown && state == eAnimatorState.KnockDown) ||
			    (controller.ObState == ObjectState.Stun && state == eAnimatorState.Stun) ||
			    (controller.ObState == ObjectState.Attack && state == eAnimatorState.Attack) ||
			    (controller.ObState == ObjectState.Born && state == eAnimatorState.Born) ||
			    (controller.ObState == ObjectState.Push && state == eAnimatorState.Push) ||
			    (controller.ObState == ObjectState.UnderAttack && state == eAnimatorState.UnderAttack)) {
				if (controller.isJoyStick) {
					controller.sg.GoToState ("run", EmptyCommonStateParams.Allocate ());
				} else {
					controller.sg.GoToState ("idle", EmptyCommonStateParams.Allocate ());
				}
			}
		}

		/// <summary>
		/// Sets whatever idle id GetIdleActionID picks for the current readyState and buffs.
		/// </summary>
		public void PlayIdleAction ()
		{
			int IdleActionID = GetIdleActionID ();
			SetAction (IdleActionID);
		}

		/// <summary>
		/// Worked example: an unmounted controller with the rush buff gets 91. A mounted controller
		/// gets MountActionID, and one carrying an NPC gets 92, even with rush, because these
		/// return before the buff result is used.
		/// </summary>
		public int GetIdleActionID ()
		{
			int actionID = 88;
			
			if (controller == null) {
				return 88;
			}
			
			if (controller.components.buffmgr.ContainsBuffEffType (eBuffEffectType.rush)) {
				actionID = 91;
			}
			
			if (controller.readyState == eReadyState.Mount) {
				actionID = controller.MountActionID;
				return actionID;
			}
			if (controller.readyState == eReadyState.HugNpc) {
				actionID = 92;
				return actionID;
			}
			
			return actionID;
		}

		/// <summary>
		/// Plays action 35 right away, then chains two timers. The first reads the length of the
		/// current clip, and the second returns sg to "idle" after that length. It runs only for a
		/// valid controller standing in Initial with readyState Normal.
		/// </summary>
		public void PlayFunnyIdle1Action ()
		{
			if (controller == null) {
				return;
			}
			if (!controller.IsValid ()) {
				return;
			}
			if (controller.readyState == eReadyState.HugNpc) {
				return;
			}
			
			if (animator != null && animator.isActiveAndEnabled) {
				if (controller.ObState == ObjectState.Initial &&
				    controller.readyState == eReadyState.Normal) {
					Mogo.Util.FrameTimerHeap.AddTimer (300, 0, () => {
						if (controller != null &&
						    controller.ObState == ObjectState.Initial) {
							// Measured after the first timer so that the length read is the clip
							// playing at that point, not the one from the moment of the call. The
							// length in seconds is multiplied by 1000 for the second timer.
							float delayTime = animator.GetCurrentAnimatorStateInfo (0).length;
							Mogo.Util.FrameTimerHeap.AddTimer ((uint)(delayTime * 1000), 0, () => {
								// Each callback checks again that the controller exists and is
								// still Initial, so starting to move or calling ClearController
								// before a timer fires cancels the return to idle.
								if (controller != null &&
								    controller.ObState == ObjectState.Initial) {
									controller.sg.GoToState ("idle", EmptyCommonStateParams.Allocate ());
								}
							});
						}
					});
					SetAction (35);
				}
			}
			
		}

		
		/// <summary>
		/// actiontype 1 selects action 89; every other value selects 90.
		/// </summary>
		public void PlayChuangongAction (int actiontype)
		{
			
			if (actiontype == 1) {
				SetAction (89);
			} else {
				SetAction (90);
			}
			
		}

		public void PlayBuffBianshenAction ()
		{
			SetAction (94);
		}

        public void PlayBornShowAction()
        {
            SetAction(10000);
        }

		/// <summary>
		/// Entering sets 92, the same id GetIdleActionID returns while carrying an NPC; leaving
		/// sets 88, the default idle id.
		/// </summary>
		public void PlayHugNpcAction (bool IsEnterState)
		{	
			if (animator != null) {
				if (IsEnterState) {
					SetAction (92);
				} else {
					SetAction (88);
				}
			}
		}





		/// <summary>
		/// 随机待机动画
		/// </summary>
		public void PlayNpcFunnyIdleAction ()
		{
			if (animator != null && animator.isActiveAndEnabled) {
				SetAction (35);
			}
		}
		
		///死亡动作
		public void PlayDeathAction ()
		{
			if (animator != null) {
				SetAction (40);
			}
		}

		public void PlayCaiJiAction()
		{
			if (animator != null) {
				//播放采集动画
				SetAction (96);
			}
		}

		public void PlayBianShenAction()
		{
			if (animator != null) {
				//播放变身动画
				SetAction (94);
			}
		}

		public void PlayChuansongAction()
		{
			if (animator != null) {
				//播放传送动画
				SetAction (97);
			}
		}

		public void PlayJiJiaFeixing()
		{
			if (animator != null) {
				SetAction (20000);
			}
		}

		/// <summary>
		/// Last attack state hash passed to CheckAttackAnimator.
		/// </summary>
		private int cacheAttackNameHash = 0;
		private void CheckAttackAnimator (int attackStateNameHash)
		{
			if (cacheAttackNameHash != attackStateNameHash) {
				cacheAttackNameHash = attackStateNameHash;
			}
		}
		
		/// <summary>
		/// Order matters: UpdateCurrState clears Action on state changes before TriggerStateEvent
		/// reports enters and exits for the same frame.
		/// </summary>
		private void Update ()
		{
			UpdateCurrState ();
			TriggerStateEvent ();
		}

		public void Pause ()
		{
			SetAnimSpeed (0.0f);
		}

		/// <summary>
		/// 怪物死亡的时候触发
		/// </summary>
		public void OnDeath (int type, BaseController from)
		{
			// Only monsters get the type-specific death reactions; every other object type plays
			// action 40.
			if (controller.ObType == ObjectType.Monster) {
				// Type 2 turns toward the killer, when there is one, and plays action 42 without
				// moving.
				if (type == 2) {
					if (from != null) {
						controller.LookAtTargePos (from.transform.position);
					}
					SetAction (42);
				} else if (type == 3) {
					SetAction (40);
					
						
					Vector3 shiftTargetPos;
					if (from != null && from.CacheTrans != null) {
						
						// Type 3 slides the body 2 to 2.5 units directly away from the killer.
						// Example: killer at the origin and monster at (3,0,0) gives a target
						// between (5,0,0) and (5.5,0,0).
						shiftTargetPos =
							((controller.CacheTrans.position - from.CacheTrans.position).normalized *
							 UnityEngine.Random.Range (2f, 2.5f) + controller.CacheTrans.position);
					} else {
						// Without a killer transform, the body slides the same random distance
						// backward along its own forward axis.
						shiftTargetPos = controller.CacheTrans.position - 
							controller.CacheTrans.forward * UnityEngine.Random.Range (2f, 2.5f);
					}
					// The slide lasts 0.3 s and goes through RaycastPos like any other shift.
					StartShiftDie (shiftTargetPos, 0.3f);
				} else {
					SetAction (40);
				}
			} else {
				SetAction (40);
			}
			
		}

		/// <summary>
		/// Lets outside code stop root motion from moving the object during a jump.
		/// </summary>
		public bool CanUpdateJumpMove = true;
		/// <summary>
		/// Position before root motion is applied, restored when the new position is blocked.
		/// </summary>
		private Vector3 moveTempPos = Vector3.zero;
		/// <summary>
		/// Height and width of the rectangle in front of this object that CheckCanAnimatorMove
		/// searches for other players.
		/// </summary>
		public float AnimMoveHeigh = 4.0f;
		public float AnimMoveWidth = 3.0f;

		/// <summary>
		/// Because this callback is defined, Unity no longer applies root motion by itself; every
		/// movement from animation clips has to be added here.
		/// </summary>
		void OnAnimatorMove ()
		{
			if (controller == null) {
				return;
			}

			if (controller.ObState == ObjectState.Jump && CanUpdateJumpMove) 
			{
				if (animator.deltaPosition != Vector3.zero) 
				{
					controller.MainObject.transform.position += animator.deltaPosition;
				}
				// After a jump step, the height is raised to the JumpRayCast result whenever the
				// object dips below it, so the jump cannot sink into the ground.
				var destPos = TerrainWorldManager.JumpRayCast (controller.MainObject.transform.position); ;
				if (controller.MainObject.transform.position.y < destPos.y) 
				{
					controller.MainObject.transform.position = new Vector3 (controller.MainObject.transform.position.x, 
					                                                        destPos.y, controller.MainObject.transform.position.z);
				}
				return;
			} 
			else if (controller.ObState == ObjectState.Run ||
			    controller.ObState == ObjectState.Initial) {
				// Run and Initial ignore root motion entirely; other movement code positions the
				// object in those states.
				return;
			}
			
			bool isCan = true;
			//一旦在视野内，就不再试图去更改位置，以免角度变了被击中
			if (controller.ObType == ObjectType.RemoteCharacter) {
				// Remote characters always need the nearby-player check; other controllers need it
				// only while attacking.
				if (!CheckCanAnimatorMove ()) {
					isCan = false;
				}
				if (isCan && animator.deltaPosition != Vector3.zero) {
					moveTempPos = controller.MainObject.transform.position;
					controller.MainObject.transform.position += animator.deltaPosition;
					// Unless sg carries the "passtroughobs" tag, a step that lands on an Astar
					// blocked cell, checked with the x and z position divided by 25, is undone.
					if (!controller.sg.ContainsTag ("passtroughobs")) {
						if (Astar.IsBlock (controller.CacheTrans.position.x / 25f, controller.CacheTrans.position.z / 25f, Astar.Scale)) {
							controller.MainObject.transform.position = moveTempPos;
						}
					}
				}
			} else {
				if (controller.ObState == ObjectState.Attack && !CheckCanAnimatorMove ()) {
					isCan = false;
				}
				
				if (isCan && animator.deltaPosition != Vector3.zero) {
					moveTempPos = controller.MainObject.transform.position;
					controller.MainObject.transform.position += animator.deltaPosition;
					if (!controller.sg.ContainsTag ("passtroughobs")) {
						if (Astar.IsBlock (controller.CacheTrans.position.x / 25f, controller.CacheTrans.position.z / 25f, Astar.Scale)) {
							controller.MainObject.transform.position = moveTempPos;
						}
					}
				}
			}
		}

		private bool canMove = true;

		public bool CanMove {
			set {
				canMove = value;
			}
			get {
				return canMove;
			}
		}

		
		/// <summary>
		/// Returns true when nothing prevents root motion. canMove set to false blocks it, while
		/// the "passtrough" tag or a missing PlayerManager allows it outright.
		/// </summary>
		public bool CheckCanAnimatorMove ()
		{
			if (!canMove) {
				return false;
			}
			
			if (controller.sg.ContainsTag ("passtrough")) {
				return true;
			}
			
			if (PlayerManager.Instance == null) {
				return true;
			}
			
			Dictionary<string,BaseController>.Enumerator pe = PlayerManager.Instance.Recipients.GetEnumerator ();
			BaseController bc = null;
			while (pe.MoveNext ()) {
				bc = pe.Current.Value;
				
				// Entries with the same FighterID as this controller are skipped, so an object
				// never blocks itself.
				if (bc.FighterID == controller.FighterID) {
				} else {
					if (bc.MainObject == null) {
						continue;
					}
					if (!bc.IsValid ()) {
						continue;
					}
					// Blocks root motion only when another valid player is both inside the
					// rectangle in front of this object and passes WithinSight with 120 and 3.
					if (MovementUtility.WithinRectangle (controller.MainObject.transform, AnimMoveWidth, AnimMoveHeigh, bc.MainObject.transform.position)) {
						if (MovementUtility.WithinSight (controller.MainObject.transform, 120, 3f, bc.MainObject.transform)) {
							// The enumerator is disposed on both the early return and the normal
							// exit.
							pe.Dispose ();
							return false;
						}
					}
				}
			}
			pe.Dispose ();
			
			return true;
		}

		/// <summary>
		/// Stops all shifts and captures and drops every Transform and controller reference held by
		/// this component.
		/// </summary>
		private void OnDestroy ()
		{
			StopAllCoroutines ();
			controller = null;
			animator = null;
			addon_lefthand = null;
			addon_lefthand_back = null;
			addon_lefthand_child = null;
		}


		
		/// <summary>
		/// One flag per StateNameIndex slot. A flag is true from the Enter that TriggerStateEvent
		/// reports until the matching Exit, and it persists across frames.
		/// </summary>
		private bool[] InStateFlags = new bool[20];
	}
}
