/*
 * Defines the shared character states (born, idle, run, jump, death, hit, relive and a family of
 * attack variants) and registers them into a state table keyed by state name. Each Add method
 * stores one static CharSateBase, built with a name and a tag list, into the caller's dictionary
 * and assigns its onenter and onexit callbacks, so every table filled from here shares the same
 * instances. Each onenter casts its param to the expected params type, copies the fields it needs,
 * hands the object to that type's Release, and sets bc.ObState. Delayed steps go through
 * FrameTimerHeap, and their handles are kept in slots 0 and 1 of bc.sg.sg.eventframtimers, which
 * several states write to.
 */
using UnityEngine;
using System.Collections.Generic;
using Mogo.Util;

public class CommonStates
{
    /// <summary>
    /// Holds no instance state; every member below is static.
    /// </summary>
    public CommonStates()
    {
    }

    //出生
    private static CharSateBase BornState = new CharSateBase("born", new[] { "born" });

    /// <summary>
    /// Adds the "born" state; the next-to-last action of its onenter forces ObState to Idel, so a
    /// character in this state already reports idle.
    /// </summary>
    public static void AddBorn(Dictionary<string, CharSateBase> states)
    {
        // The duplicate check only logs; the assignment below still replaces the existing entry.
        if (states.ContainsKey(BornState.statename)) Debug.LogError("state has the same name state" + BornState.statename);

        states[BornState.statename] = BornState;

        // The effect resource id is copied out before Release, so nothing reads p after it has
        // been released.
        BornState.onenter = (bc, param) => {
            BornStateParams p = param as BornStateParams;
            int resId = p.BornEffResId;
            BornStateParams.Release(p);
            SkillManager.PlaySkillEffect(bc, 0, resId, null, Vector3.zero, null);
            bc.ObState = ObjectState.Idel;
        };

        BornState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
        };
    }

    //空闲
    private static CharSateBase IdleState = new CharSateBase("idle", new[] { "idle" });

    /// <summary>
    /// Adds "idle", which can schedule a timed switch to "funnyidle" for some object types.
    /// </summary>
    public static void AddIdle(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(IdleState.statename)) Debug.LogError("state has the same name state" + IdleState.statename);

        states[IdleState.statename] = IdleState;
        IdleState.onenter = (bc , param) => {
			EmptyCommonStateParams p = param as EmptyCommonStateParams;
			EmptyCommonStateParams.Release(p);
			if (bc.AnimState != null)
			{
				bc.AnimState.SetIdelAnimSpeed();
			}
            bc.ObState = ObjectState.Idel;

            // Only local, elf, partner, npc and baobao objects get the funny-idle timer; any other
            // type stays in plain idle until something else changes its state.
            if (bc.ObType == ObjectType.Local || bc.ObType == ObjectType.Elf || bc.ObType == ObjectType.Partner || bc.ObType == ObjectType.Npc || bc.ObType == ObjectType.Baobao)
            {
                // Unity's integer Random.Range excludes its upper bound, so the delay is 6000 to
                // 7999 timer units; the handle goes into slot 0, which later attack states
                // overwrite with their own timers.
                bc.sg.sg.eventframtimers[0] = FrameTimerHeap.AddTimer((uint)Random.Range(6000, 8000), 0, () => {
					// The new params object is released by funnyidle's own onenter.
					bc.sg.GoToState("funnyidle", EmptyCommonStateParams.Allocate());
                });
            }

        };
    }

    //怪物休闲动画
    private static CharSateBase FunnyIdleState = new CharSateBase("funnyidle", new[] { "idle" });

    /// <summary>
    /// Adds "funnyidle", which shares the "idle" tag and ObState Idel with plain idle but plays the
    /// funny idle action and sets no timer.
    /// </summary>
    public static void AddFunnyIdle(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(FunnyIdleState.statename)) Debug.LogError("state has the same name state" + FunnyIdleState.statename);

        states[FunnyIdleState.statename] = FunnyIdleState;
        FunnyIdleState.onenter = (bc, param) => {
			EmptyCommonStateParams p = param as EmptyCommonStateParams;
			EmptyCommonStateParams.Release(p);
			if (bc.AnimState != null)
			{
				bc.AnimState.PlayFunnyIdle1Action();
			}

            bc.ObState = ObjectState.Idel;
        };
	}

	//传功动画
    private static CharSateBase ChuanGongState = new CharSateBase("chuangong", new[] { "chuangong", "unbreak" });

    /// <summary>
    /// Adds "chuangong", whose tag list includes "unbreak"; on entry a mounted character has its
    /// mount hidden before the action plays.
    /// </summary>
    public static void AddChuangongState(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(ChuanGongState.statename)) Debug.LogError("state has the same name state" + ChuanGongState.statename);

        states[ChuanGongState.statename] = ChuanGongState;
		ChuanGongState.onenter = (bc, param) =>
		{
			ChuangongStateParams p = param as ChuangongStateParams;
			if (bc.readyState == eReadyState.Mount)
			{
				bc.HideMount(false);
			}

			if (bc.AnimState != null)
			{
				// ActType is read here, before Release at the end of the callback.
				bc.AnimState.PlayChuangongAction(p.ActType);
			}
			bc.ObState = ObjectState.Idel;
			ChuangongStateParams.Release(p);
		};

		ChuanGongState.onexit = (bc) =>
		{
			bc.ObState = ObjectState.Idel;
		};
    }

    //跑动
    private static CharSateBase RunState = new CharSateBase("run", new[] { "run" });

    /// <summary>
    /// Adds "run": plays the move animation when AnimState exists and sets ObState to Run.
    /// </summary>
    public static void AddRun(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(RunState.statename)) Debug.LogError("state has the same name state" + RunState.statename);

        states[RunState.statename] = RunState;
        RunState.onenter = (bc, param) => {
			EmptyCommonStateParams p = param as EmptyCommonStateParams;
			EmptyCommonStateParams.Release(p);
			if (bc.AnimState != null)
			{
				bc.AnimState.PlayMoveAnim();
			}
			bc.ObState = ObjectState.Run;
        };
    }

    //fly
    private static CharSateBase FlyState = new CharSateBase("fly", new[] { "fly", "unbreak" });

    /// <summary>
    /// Adds "fly"; its onexit does nothing, so ObState stays Fly after leaving until the next
    /// state's onenter sets another value.
    /// </summary>
    public static void AddFly(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(FlyState.statename)) Debug.LogError("state has the same name state" + FlyState.statename);

        states[FlyState.statename] = FlyState;
        FlyState.onenter = (bc, param) => {
			EmptyCommonStateParams p = param as EmptyCommonStateParams;
			EmptyCommonStateParams.Release(p);
			bc.ObState = ObjectState.Fly;
        };

        FlyState.onexit = bc => {

        };
    }

    //jump
    private static CharSateBase JumpState = new CharSateBase("jump", new[] { "jump,", "unbreak" });

    /// <summary>
    /// Adds "jump", which drives the local player's teleport between jump points over two timers.
    /// </summary>
    public static void AddJump(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(JumpState.statename)) Debug.LogError("state has the same name state" + JumpState.statename);

        states[JumpState.statename] = JumpState;
        JumpState.onenter = (bc, param) => {
            JumpStateParam jsp = param as JumpStateParam;
			// Animation speed and the final landing position use the controller from GetReadyBc,
			// while effects, fades, ObState and timer slots use bc itself.
			BaseController finalbc = bc.GetReadyBc();
            if (bc.AnimState != null)
			{
				finalbc.AnimState.SetIdelAnimSpeed();
				
			}
            bc.ObState = ObjectState.Jump;

            com.game.data.bean.T_base_jump_point jumpPoint = null;
            // If JumpPointID has no config entry, only animation speed and ObState change and no
            // timer is set to leave this state.
            if (LoadConfigManager.Jump_pointContainer.dict.TryGetValue(jsp.JumpPointID, out jumpPoint))
            {
                // Effects, cutscene, teleport and the return to idle all happen only for the local
                // player.
                if (bc.ObType == ObjectType.Local)
                {
                    if (GameManager.settingController.ShowJumpEffect)
                    {
                        SkillManager.PlaySkillEffect(bc, 0, 20007, null, Vector3.zero, null);
                    }

                    // A CUTSCENEID of 0 means no cutscene is loaded.
                    if (jumpPoint.CUTSCENEID != 0)
                    {
                        GameManager.Cutscenemgr.LoadCutsceneByIndex(jumpPoint.CUTSCENEID);
                    }

                    ShaderEfectManagerN.PlayPlayerFadeEffect(bc, eShaderEffectType.PlayerFadeOff, null);

                    // After 4000 units the character is placed on the ground at the jump point's
                    // TO_X, TO_Y, fades back in and the joystick is shown again.
                    FrameTimerHeap.AddTimer(4000u, 0, () => {
                        finalbc.SetPosOnGround(jumpPoint.TO_X, jumpPoint.TO_Y);
                        if (GameManager.settingController.ShowJumpEffect) {
                            SkillManager.PlaySkillEffect(bc, 0, 20008, null, Vector3.zero, null);
                        }

                        ShaderEfectManagerN.PlayPlayerFadeEffect(bc, eShaderEffectType.PlayerFadeIn, null);

                        WorldManager.Instance.ShowJoyStick(true);//传送成功后显示摇杆
                    });

                    // At 7000 units, 3000 after landing, a hidden mount is restored, "unbreak" is
                    // removed and PlayController.Instance (not bc) goes to idle.
                    bc.sg.sg.eventframtimers[1] = FrameTimerHeap.AddTimer(7000u, 0, () => {
                        if (bc.readyState == eReadyState.HideMount)
                        {
                            bc.ShowMount(false);
                        }
                        bc.sg.RemoveTag("unbreak");
                        PlayController.Instance.sg.GoToState("idle", EmptyCommonStateParams.Allocate());
                    });
                }
            }

            // The timers capture jumpPoint and the controllers, not jsp, so releasing it here does
            // not affect them.
            JumpStateParam.Release(jsp);
        };

        JumpState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
        };
    }

    //死亡
    private static CharSateBase DeathState = new CharSateBase("death", new[] { "death" });

    /// <summary>
    /// Adds "death"; the death type and source controller are copied out before the params are
    /// released.
    /// </summary>
    public static void AddDeath(Dictionary<string, CharSateBase> states)
    {
        if(states.ContainsKey(DeathState.statename)) Debug.LogError("state has the same name state" + DeathState.statename);

        states[DeathState.statename] = DeathState;
		DeathState.onenter = (bc, param) =>
		{
			DeathStateParams p = param as DeathStateParams;
			bc.ObState = ObjectState.Death;

			int deathType = p.DeathType;
			BaseController from = p.from;
			if (bc.AnimState != null)
			{
				bc.AnimState.SetIdelAnimSpeed();
				// OnDeath runs only when AnimState exists; otherwise only ObState shows the death.
				bc.AnimState.OnDeath(deathType, from);
			}
			DeathStateParams.Release(p);
		};

        DeathState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
        };
    }

    //受击
    private static CharSateBase UnderAttackState = new CharSateBase("underattack", new[] { "underattack" });

    /// <summary>
    /// Adds "underattack", which plays the hit reaction unless the controller is invalid or
    /// shielded.
    /// </summary>
    public static void AddUnderAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(UnderAttackState.statename)) Debug.LogError("state has the same name state" + UnderAttackState.statename);

        states[UnderAttackState.statename] = UnderAttackState;
		UnderAttackState.onenter = (bc, param) =>
		{
			UnderAttackStateParams p = param as UnderAttackStateParams;
			bc.ObState = ObjectState.UnderAttack;

			//免疫
			if (!bc.IsValid() || bc.IsShield()) return;

			// Only the local player and remote characters have a mount hidden when hit.
			if (bc.ObType == ObjectType.Local || bc.ObType == ObjectType.RemoteCharacter)
			{
				if (bc.readyState == eReadyState.Mount)
				{
					bc.HideMount(false);
				}
			}

			if (bc.AnimState != null)
			{
				// Target position, hit type and hit-move flag are copied before Release and passed
				// to the hit animation.
				Vector2 targetPos = p.TargetPos;
				int hitType = p.HitType;
				bool hitMove = p.HitMove;
				bc.AnimState.PlayHittedAnim(targetPos, hitType, hitMove);
			}
			UnderAttackStateParams.Release(p);
		};

        UnderAttackState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
        };
    }

    //复活
    private static CharSateBase ReliveState = new CharSateBase("relive", new[] { "relive" });

    /// <summary>
    /// Adds "relive": sets ObState to Idel and resets animation speed; no revive animation is
    /// played here.
    /// </summary>
    public static void AddRelive(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(ReliveState.statename)) Debug.LogError("state has the same name state" + ReliveState.statename);

        states[ReliveState.statename] = ReliveState;
        ReliveState.onenter = (bc, param) => {
			EmptyCommonStateParams p = param as EmptyCommonStateParams;
			EmptyCommonStateParams.Release(p);
            bc.ObState = ObjectState.Idel;
			if (bc.AnimState != null)
			{
				bc.AnimState.SetIdelAnimSpeed();
			}
        };

        ReliveState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
        };
    }

    //攻击
    private static CharSateBase AttackState = new CharSateBase("attack", new[] { "attack" });

    /// <summary>
    /// Adds "attack": resets animation speed, sets ObState to Attack and starts the action whose id
    /// comes from AttackStateParam.
    /// </summary>
    public static void AddAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(AttackState.statename)) Debug.LogError("state has the same name state" + AttackState.statename);

        states[AttackState.statename] = AttackState;
        AttackState.onenter = (bc, param) => {
			AttackStateParam p = param as AttackStateParam;
            if (bc == null) return;
            if (bc.AnimState != null)
            {
                bc.AnimState.SetIdelAnimSpeed();
            }
			bc.ObState = ObjectState.Attack;
			int actionId = p.ActionId;
			
			bc.AnimState.SetAction(actionId);

			AttackStateParam.Release(p);
        };

		AttackState.onexit = bc => {
			bc.ObState = ObjectState.Idel;
		};
    }

    //移动攻击
    private static CharSateBase MoveAttackState = new CharSateBase("moveattack", new[] { "attack", "canmove" });

    /// <summary>
    /// Adds "moveattack", tagged "attack" and "canmove"; its onenter runs the same steps as
    /// "attack".
    /// </summary>
    public static void AddMoveAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(MoveAttackState.statename)) Debug.LogError("state has the same name state" + MoveAttackState.statename);

        states[MoveAttackState.statename] = MoveAttackState;
        MoveAttackState.onenter = (bc, param) => {
			AttackStateParam p = param as AttackStateParam;
			bc.AnimState.SetIdelAnimSpeed();
			bc.ObState = ObjectState.Attack;
			int actionId = p.ActionId;
			bc.AnimState.SetAction(actionId);
			AttackStateParam.Release(p);
        };

        MoveAttackState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
        };
    }

    //位移攻击
    private static CharSateBase ShiftAttackState = new CharSateBase("shiftattack", new[] { "attack", "passtrough" });

    /// <summary>
    /// Adds "shiftattack": applies any extra tags from the params, then slides the character toward
    /// the target while the action plays.
    /// </summary>
    public static void AddShiftAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(ShiftAttackState.statename)) Debug.LogError("state has the same name state" + ShiftAttackState.statename);

        states[ShiftAttackState.statename] = ShiftAttackState;
        ShiftAttackState.onenter = (bc, param) => {
			AttackStateParam p = param as AttackStateParam;
			bc.AnimState.SetIdelAnimSpeed();
			bc.ObState = ObjectState.Attack;
			if (p.AddTags != null)
			{
				for (int i = 0; i < p.AddTags.Count; i++)
				{
					bc.sg.AddTag(p.AddTags[i]);
				}
			}
			int actionId = p.ActionId;
			Vector2 targetPos = p.TargetPos;
			// The target's Vector2 y is the world z; GetLastWalkEndOnLine receives bc's ground
			// position and the requested target, and its result replaces the target before the
			// move.
			targetPos = Astar.GetLastWalkEndOnLine(new Vector2(bc.CacheTrans.position.x, bc.CacheTrans.position.z), targetPos);
			bc.AnimState.ShitfToTargetPos(new Vector3(targetPos.x, 0, targetPos.y),0.1f, null, Vector3.zero);
			bc.AnimState.SetAction(actionId);
			AttackStateParam.Release(p);
		};

        ShiftAttackState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
        };
    }

    //突刺后背突刺动画
    private static CharSateBase PtBackAttackState = new CharSateBase("ptbackattack", new[] { "attack", "passtrough" });

    /// <summary>
    /// Adds "ptbackattack", which places a partner on its master's position and plays the action.
    /// </summary>
    public static void AddPtBackAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(PtBackAttackState.statename)) Debug.LogError("state has the same name state" + PtBackAttackState.statename);

        states[PtBackAttackState.statename] = PtBackAttackState;
        PtBackAttackState.onenter = (bc, param) => {
			AttackStateParam p = param as AttackStateParam;
			// Any other object type logs an error and returns with ObState unchanged and p not
			// passed to Release.
			if (bc.ObType != ObjectType.Partner)
			{
				Debug.LogError("只有伙伴技能才能配partnerPtback");
				return;
			}
			bc.AnimState.SetIdelAnimSpeed();
			bc.ObState = ObjectState.Attack;
			if (p.AddTags != null)
			{
				for (int i = 0; i < p.AddTags.Count; i++)
				{
					bc.sg.AddTag(p.AddTags[i]);
				}
			}
			// The move is an instant position set, not a slide.
			Vector3 targetPosition = bc.components.master.CacheTrans.position;
			bc.CacheTrans.position = targetPosition;
			int actionId = p.ActionId;
			bc.AnimState.SetAction(actionId);
			AttackStateParam.Release(p);
		};

        PtBackAttackState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
        };
    }

    private static CharSateBase SzzsAttackState = new CharSateBase("szzsattack", new[] { "attack" });

    /// <summary>
    /// Adds "szzsattack": plays the action, then after IntParam1 units asks DamageProcess to
    /// trigger the delayed hit move for this fighter id.
    /// </summary>
    public static void AddSzzsAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(SzzsAttackState.statename)) Debug.LogError("state has the same name state" + SzzsAttackState.statename);

        states[SzzsAttackState.statename] = SzzsAttackState;
        SzzsAttackState.onenter = (bc, param) => {
			AttackStateParam p = param as AttackStateParam;
			bc.AnimState.SetIdelAnimSpeed();
			bc.ObState = ObjectState.Attack;
			if (p.AddTags != null)
			{
				for (int i = 0; i < p.AddTags.Count; i++)
				{
					bc.sg.AddTag(p.AddTags[i]);
				}
			}
			int actionId = p.ActionId;
			bc.AnimState.SetAction(actionId);
			bc.sg.sg.eventframtimers[0] = FrameTimerHeap.AddTimer((uint)p.IntParam1, 0, () => {
				PlayerManager.DamageProcess.TriggerDelayHitMoveAct(bc.FighterID);
			});
			AttackStateParam.Release(p);
		};

        SzzsAttackState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
        };
    }

    //隐身
    private static CharSateBase InvisibleAttackState = new CharSateBase("invisibleattack", new[] { "attack", "passtrough", "passtroughobs" });

    /// <summary>
    /// Adds "invisibleattack": the body is hidden from IntParam1 to IntParam2 while "unbreak" is
    /// held; with IntParam1 200 and IntParam2 800 the model is hidden from 200 to 800.
    /// </summary>
    public static void AddInvisibleAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(InvisibleAttackState.statename)) Debug.LogError("state has the same name state" + InvisibleAttackState.statename);

        states[InvisibleAttackState.statename] = InvisibleAttackState;
        InvisibleAttackState.onenter = (bc, param) => {
			AttackStateParam p = param as AttackStateParam;
			bc.AnimState.SetIdelAnimSpeed();
			bc.ObState = ObjectState.Attack;
			if (p.AddTags != null)
			{
				for (int i = 0; i < p.AddTags.Count; i++)
				{
					bc.sg.AddTag(p.AddTags[i]);
				}
			}
			int actionId = p.ActionId;
			bc.AnimState.SetAction(actionId);
			bc.sg.AddTag("unbreak");
			bc.sg.sg.eventframtimers[0] = FrameTimerHeap.AddTimer((uint)p.IntParam1, 0, () => {
				bc.cacheModelInfo.ShowBody(false);
			});
			bc.sg.sg.eventframtimers[1] = FrameTimerHeap.AddTimer((uint)p.IntParam2, 0, () => {
				bc.sg.RemoveTag("unbreak");
				bc.cacheModelInfo.ShowBody(true);
			});

			AttackStateParam.Release(p);
		};

        // Showing the body on exit keeps the model from staying hidden when the state ends before
        // the second timer.
        InvisibleAttackState.onexit = bc => {
			bc.cacheModelInfo.ShowBody(true);
			bc.ObState = ObjectState.Idel;
        };
    }

    //残影前压斩技能
    private static CharSateBase InvisibleShiftAttackState = new CharSateBase("invisibleshiftattack", new[] { "attack", "passtrough" });

    /// <summary>
    /// Adds "invisibleshiftattack": the body is hidden at once, the slide starts at IntParam1, and
    /// at IntParam2 the body reappears and only then does the action start.
    /// </summary>
    public static void AddInvisibleShiftAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(InvisibleShiftAttackState.statename)) Debug.LogError("state has the same name state" + InvisibleShiftAttackState.statename);

        states[InvisibleShiftAttackState.statename] = InvisibleShiftAttackState;
        InvisibleShiftAttackState.onenter = (bc, param) => {
			AttackStateParam p = param as AttackStateParam;
			bc.AnimState.SetIdelAnimSpeed();
			bc.ObState = ObjectState.Attack;
			if (p.AddTags != null)
			{
				for (int i = 0; i < p.AddTags.Count; i++)
				{
					bc.sg.AddTag(p.AddTags[i]);
				}
			}
			int actionId = p.ActionId;
			Vector2 targetPos = p.TargetPos;
			// The clamped target is computed now and captured by the IntParam1 timer, so the slide
			// uses the position bc had on entry.
			targetPos = Astar.GetLastWalkEndOnLine(new Vector2(bc.CacheTrans.position.x, bc.CacheTrans.position.z), targetPos);
			bc.sg.AddTag("unbreak");
			bc.cacheModelInfo.ShowBody(false);
			// Only the local player switches the camera to the stay-follow mode.
			if (bc.ObType == ObjectType.Local)
			{
				CamStayFollowParam followParam = new CamStayFollowParam(0.2f, 4, 0.7f, 0.15f);
				FreeLookCam.Instance.ChangeFollowState(FSMState.FSM_CAMERASTAYFOLLOW, followParam);
			}

			bc.sg.sg.eventframtimers[0] = FrameTimerHeap.AddTimer((uint)p.IntParam1, 0, () => {
				bc.AnimState.ShitfToTargetPos(new Vector3(targetPos.x, 0, targetPos.y), 0.1f, null, Vector3.zero);
			});
			bc.sg.sg.eventframtimers[1] = FrameTimerHeap.AddTimer((uint)p.IntParam2, 0, () => {
				bc.sg.RemoveTag("unbreak");
				bc.cacheModelInfo.ShowBody(true);
				bc.AnimState.SetAction(actionId);
			});
			AttackStateParam.Release(p);
		};

        InvisibleShiftAttackState.onexit = bc => {
			bc.cacheModelInfo.ShowBody(true);
			bc.ObState = ObjectState.Idel;
        };
    }

    //化身攻击
    private static CharSateBase AvatarAttackState = new CharSateBase("avatarattack", new[] { "attack" });
    /// <summary>
    /// Adds "avatarattack": like "invisibleattack", but its IntParam2 timer also sends the
    /// character back to idle on its own.
    /// </summary>
    public static void AddAvatarAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(AvatarAttackState.statename)) Debug.LogError("state has the same name state" + AvatarAttackState.statename);

        states[AvatarAttackState.statename] = AvatarAttackState;
        AvatarAttackState.onenter = (bc, param) => {
			AttackStateParam p = param as AttackStateParam;
			bc.AnimState.SetIdelAnimSpeed();
			bc.ObState = ObjectState.Attack;
			if (p.AddTags != null)
			{
				for (int i = 0; i < p.AddTags.Count; i++)
				{
					bc.sg.AddTag(p.AddTags[i]);
				}
			}
			int actionId = p.ActionId;
			bc.AnimState.SetAction(actionId);
			bc.sg.AddTag("unbreak");
			bc.sg.sg.eventframtimers[0] = FrameTimerHeap.AddTimer((uint)p.IntParam1, 0, () => {
				bc.cacheModelInfo.ShowBody(false);
			});
			bc.sg.sg.eventframtimers[1] = FrameTimerHeap.AddTimer((uint)p.IntParam2, 0, () => {
				bc.sg.RemoveTag("unbreak");
				bc.sg.GoToState("idle", EmptyCommonStateParams.Allocate());
				bc.cacheModelInfo.ShowBody(true);
			});
			AttackStateParam.Release(p);
		};
        AvatarAttackState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
            bc.cacheModelInfo.ShowBody(true);
        };
    }

    //残影十字斩前冲动画
    private static CharSateBase CrossCutAttackState = new CharSateBase("crosscutattack", new[] { "attack" });
    /// <summary>
    /// Adds "crosscutattack": hides the body from IntParam1 to IntParam2 and defers SetAction to
    /// IntParam2, with no movement.
    /// </summary>
    public static void AddCrossCutAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(CrossCutAttackState.statename)) Debug.LogError("state has the same name state" + CrossCutAttackState.statename);

        states[CrossCutAttackState.statename] = CrossCutAttackState;
        CrossCutAttackState.onenter = (bc, param) => {
			AttackStateParam p = param as AttackStateParam;
			bc.AnimState.SetIdelAnimSpeed();
			bc.ObState = ObjectState.Attack;
			if (p.AddTags != null)
			{
				for (int i = 0; i < p.AddTags.Count; i++)
				{
					bc.sg.AddTag(p.AddTags[i]);
				}
			}
			int actionId = p.ActionId;
			bc.sg.AddTag("unbreak");
			bc.sg.sg.eventframtimers[0] = FrameTimerHeap.AddTimer((uint)p.IntParam1, 0, () => {
				bc.cacheModelInfo.ShowBody(false);
			});
			bc.sg.sg.eventframtimers[1] = FrameTimerHeap.AddTimer((uint)p.IntParam2, 0, () => {
				bc.sg.RemoveTag("unbreak");
				bc.cacheModelInfo.ShowBody(true);
				bc.AnimState.SetAction(actionId);
			});
			AttackStateParam.Release(p);
		};
        CrossCutAttackState.onexit = bc => {
            bc.ObState = ObjectState.Idel;
            bc.cacheModelInfo.ShowBody(true);
        };
    }

    //刺客第四版普攻
    private static CharSateBase AssassinFourthAttack = new CharSateBase("assainfourthattack", new[] { "passtrough" });
    /// <summary>
    /// Adds "assainfourthattack", whose only tag is "passtrough", although its onenter sets ObState
    /// to Attack.
    /// </summary>
    public static void AddAssassinFourthAttack(Dictionary<string, CharSateBase> states)
    {
        if (states.ContainsKey(AssassinFourthAttack.statename)) Debug.LogError("state has the same name state" + AssassinFourthAttack.statename);

        states[AssassinFourthAttack.statename] = AssassinFourthAttack;
        AssassinFourthAttack.onenter = (bc, param) => {
			AttackStateParam p = param as AttackStateParam;
			bc.AnimState.SetIdelAnimSpeed();
			bc.ObState = ObjectState.Attack;
			if (p.AddTags != null)
			{
				for (int i = 0; i < p.AddTags.Count; i++)
				{
					bc.sg.AddTag(p.AddTags[i]);
				}
			}
			int actionId = p.ActionId;
			Vector2 targetPosOrigin = Vector2.zero;
			
			Vector3 targetPos3 = Vector3.zero;
			bc.AnimState.SetAction(actionId);
			// A zero TargetPos skips the dash entirely; only the timer that removes "unbreak" is
			// set.
			if (p.TargetPos != Vector2.zero)
			{
				targetPos3 = new Vector3(p.TargetPos.x, bc.CacheTrans.position.y, p.TargetPos.y);
				// normalize points from the target toward bc, so subtracting it twice places the
				// dash point 2 units past the target; with bc at x 0 and the target at x 10 on the
				// same z, the point is at x 12.
				Vector3 normalize = bc.CacheTrans.position - targetPos3;
				normalize = normalize.normalized;
				targetPosOrigin = new Vector2(targetPos3.x - 2 * normalize.x, targetPos3.z - 2 * normalize.z);
				
				
				// The dash point is then limited by GetLastWalkEndOnLine, taken from bc's current
				// ground position.
				targetPosOrigin = Astar.GetLastWalkEndOnLine(new Vector2(bc.CacheTrans.position.x, bc.CacheTrans.position.z), targetPosOrigin);
				bc.sg.AddTag("unbreak");
				// Free movement is blocked during the dash and is restored only in onexit.
				bc.AnimState.CanMove = false;
				bc.sg.sg.eventframtimers[0] = FrameTimerHeap.AddTimer((uint)p.IntParam1, 0, () => {
					// The target's own position is passed as the last argument, where the other
					// shift states pass Vector3.zero.
					bc.AnimState.ShitfToTargetPos(new Vector3(targetPosOrigin.x, 0, targetPosOrigin.y), 0.1f,null, targetPos3);
				});
			}
			
			// This timer is set even when no dash happened, so it can remove an "unbreak" tag this
			// state did not add.
			bc.sg.sg.eventframtimers[1] = FrameTimerHeap.AddTimer((uint)p.IntParam2, 0, () => {
				bc.sg.RemoveTag("unbreak");
			});
			AttackStateParam.Release(p);
		};
        AssassinFourthAttack.onexit = bc => {
            bc.AnimState.CanMove = true;
            bc.ObState = ObjectState.Idel;
        };
    }
}
