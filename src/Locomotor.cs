/*
 * Moves an entity along a thinned grid path, or straight toward a target in rocker mode. MoveTo
 * and moveToPoint sample nodes from an A* or supplied path, moveOnPath stores the list, and
 * PickMoveNode loads the current node into move_to_x/move_to_y and enters the run state. Each
 * frame Update either steps toward _endPos or calls _handleMove, which turns elapsed time into
 * distance for _updateMove. SetEntityScript must supply the controller before use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 处理人物的移动
/// </summary>
public class Locomotor : MonoBehaviour
{
	private BaseController inst;							//player对象

	public List<MapGrid> CurMovePath = new List<MapGrid>();	//获取完整的当前路径
	
	private Action doAction;
	private Action doEndAction;
	private float move_to_x;
	private float move_to_y;
	
	public bool isRocker;
	private Vector3 _endPos;
	public List<MapGrid> _movePoints = new List<MapGrid>();
	private List<MapGrid> _full_path;
	private int _pathLen;
	public int _lastSendMoveMsg;
	/// <summary>
	/// moveToPoint only samples, sends and moves when the timer has advanced at least this far
	/// since _lastSendMoveMsg.
	/// </summary>
	public int _moveMsgInterval = 300;
	protected bool _isFullPath = false;
	private int PickIndex = 0;
	protected int _lastMovingTM = 0;
	/// <summary>
	/// Extra distance owed after network latency, which _handleMove pays off gradually.
	/// </summary>
	protected float _latencyMoveDistance = 0.0f;
	
	public void SetEntityScript(BaseController es)
	{
		inst = es;
    }

	public void OnDestroy()
	{
		inst = null;
	}

	public void MoveTo(
		Vector3 targetPos, //目标地点
		Action doEndAct = null, //要执行的操作
		Action act = null,//要执行的操作
		bool isRocker = true
	)
	{
		if(inst == null || inst.MainObject == null)
		{
			return;
		}
		// On map id 0 the entity is placed on the ground at the target, with no pathing.
		if (MapManager.Instance.currentId == 0)
		{
			inst.SetPosOnGround(targetPos);
			return;
		}
		if(inst.ObType == ObjectType.Character && !GUIManager.MainGUIPanel.isInCollect())
		{
			GUIManager.MainGUIPanel.StopCollect();
		}

		this.isRocker = isRocker;
		// The end callback, facing and _endPos are set before the bounds check, so they persist
		// even when the target is rejected.
		if (isRocker)
		{
			if (doEndAct != null)
			{
				doEndAction = doEndAct;
			}
			inst.LookAtTargePos(targetPos);
			_endPos = targetPos;
		}
		if (targetPos.x > MapManager.Instance.MapWidth || targetPos.x < 0 
		    || targetPos.z < 0 || targetPos.z > MapManager.Instance.MapHeight)
		{
			CurMovePath = null;
			return;
		}
		Vector3 start = inst.GetReadyBc().CacheTrans.position;
		PickIndex = 0;
		_lastMovingTM = APP.Instance.timer.getTimer();
		//获取路径
		List<MapGrid> mps = null;
        _movePoints.Clear();
		mps = Astar.Find(start.x, start.z, targetPos.x, targetPos.z);
		
		mps.Pop();
		// Long paths keep every third node from index 2, plus the last three; for 14 nodes this
		// gives 2, 5, 8, then 11, 12, 13.
		if (mps.Count > 10)
		{
			for (int i = 2; i < mps.Count - 3; i += 3)
			{
				_movePoints.Push(mps[i]);
			}//end for
			for (int i = mps.Count - 3; i < mps.Count; ++i)
			{
				_movePoints.Push(mps[i]);	
			}
			CurMovePath = _movePoints;
		}//end if
		else if (mps.Count >= 3)
		{
			// For 3 to 10 nodes it keeps the odd indices plus the last node; 6 nodes give 1, 3, 5.
			for (int i = 1; i < mps.Count - 1; i += 2)
			{
				_movePoints.Push(mps[i]);
			}//end for	
			for (int i = mps.Count - 1; i < mps.Count; ++i)
			{
				_movePoints.Push(mps[i]);	
			}
			CurMovePath = _movePoints;
		}
		else
		{
			if (mps.Count < 1)
			{
				return;
			}
			CurMovePath = mps;
		}
		if (CurMovePath == null || CurMovePath.Count == 0)
		{
			_onReachPos();
			return;
		}
		PickMoveNode();
		if (act != null)
		{
			doAction = act;
		}
	}

    public void moveToPoint(List<MapGrid> full_path, Action act = null)
    {
        if (act != null)
        {
            doAction = act;
        }
        _movePoints.Clear();
        if (full_path == null)
        {
            return;
        }
        _full_path = full_path;
        // If the interval has not elapsed, the path is stored and the node list cleared, but no
        // movement starts.
        if (APP.Instance.timer.getTimer() - _lastSendMoveMsg >= _moveMsgInterval)
        {
            full_path.Pop();
            // Keeps every fifth node from index 4, plus the last four; for 20 nodes this gives 4,
            // 9, 14, then 16 to 19.
            if (full_path.Count > 10)
            {
                for (int i = 4; i < full_path.Count - 5; i += 5)
                {
                    _movePoints.Push(full_path[i]);
                }
                for (int i = full_path.Count - 4; i < full_path.Count; ++i)
                {
                    _movePoints.Push(full_path[i]);
                }
                SendSynPath(_movePoints);

                moveOnPath(_movePoints, 0, -1, false);
            }
            else if (full_path.Count >= 3)
            {
                for (int i = 1; i < full_path.Count - 1; i += 2)
                {
                    _movePoints.Push(full_path[i]);
                }
                for (int i = full_path.Count - 1; i < full_path.Count; ++i)
                {
                    _movePoints.Push(full_path[i]);
                }
                SendSynPath(_movePoints);

                moveOnPath(_movePoints, 0, -1, false);
            }
            else
            {
                if (full_path.Count >= 1)
                {
                    SendSynPath(full_path);
                }
                else
                {
                    return;
                }
                moveOnPath(full_path, 0, -1, false);
            }
        }
    }

    private void SendSynPath(List<MapGrid> lmg_)
    {
        _lastSendMoveMsg = APP.Instance.timer.getTimer();
        CServicesMap.SendSynPath(lmg_);
    }

	public void MoveToCharacter(
		BaseController tar,
		Action on_reach,
		bool tonear
		)
	{
		// Walks to the target's position; tonear is not used.
		MoveTo(tar.GetReadyBc().CacheTrans.position, on_reach);
	}
	
	/// <summary>
	/// A null or empty path clears CurMovePath. A positive latency stores speed times latencyTm_s
	/// as owed distance.
	/// </summary>
	public void moveOnPath(List<MapGrid> path, int latencyTm_s = 0, int endFace = -1, bool isFullPath = true)
	{
		PickIndex = 0;
		CurMovePath = path;
		if (CurMovePath == null || CurMovePath.Count <= 0)
		{
			CurMovePath = null;
			return;
		}
		_isFullPath = isFullPath;
		_lastMovingTM = APP.Instance.timer.getTimer();
		if (latencyTm_s > 0)
		{
			_latencyMoveDistance = inst.GetFinalMoveSpeed() * latencyTm_s;
		}
		PickMoveNode();
	}
	
	public int pickIndex
	{
		get { return PickIndex; }
	}
	
	/// <summary>
	/// Grid coordinates are divided by Astar.Scale to give world x and z; an index past the end or
	/// a null node keeps the previous target.
	/// </summary>
	protected void PickMoveNode()
	{
        MapGrid mp = null;
		if (CurMovePath.Count <= PickIndex)
		{
			return;
		}
        mp = CurMovePath[PickIndex];
        if (mp == null)
        {
            return;
        }
		move_to_x = mp.X / Astar.Scale;
		move_to_y = mp.Y / Astar.Scale;
		
		// Characters and NPCs show the path marker here; their turning happens through
		// SmoothRotate in _updateMove.
		if (inst.ObType != ObjectType.Character && inst.ObType != ObjectType.Npc)
		{
			inst.LookAtTargePos(new Vector2(move_to_x, move_to_y));
		}
		else
		{
			WarningsManager.Instance.ShowPathNode(new Vector3(move_to_x,0,move_to_y));
		}
		
		if (inst.ObState != ObjectState.Run)
		{
			inst.sg.GoToState("run", EmptyCommonStateParams.Allocate());
		}
	}

	/// <summary>
	/// Distance is speed times the elapsed timer units divided by 1000, or a fixed 0.04 for NPCs.
	/// It runs only while the entity is running and has attributes.
	/// </summary>
	protected void _handleMove()
	{
		if (inst == null || inst.components == null || inst.components.attr == null || inst.ObState != ObjectState.Run)
		{
			return;
		}
		int t = APP.Instance.timer.getTimer();
		float mov = 0.04f;
		
		if (inst.ObType != ObjectType.Npc)
		{
			mov = (float)(inst.GetFinalMoveSpeed() * (t - _lastMovingTM)) / 1000.0f;
		}

		// Owed distance is paid at half the frame's distance per call; with mov 0.2 and 0.25 owed,
		// successive calls add 0.1, 0.1, then 0.05.
		if (_latencyMoveDistance > 0.0f)
		{
			float ld = (float)(mov * 0.5);
			if (ld > _latencyMoveDistance)
			{
				mov += _latencyMoveDistance;
				_latencyMoveDistance = 0;
			}
			else
			{
				mov += ld;
				_latencyMoveDistance -= ld;
			}
		}
		_updateMove(mov);
		_lastMovingTM = t;
	}

    /// <summary>
    /// If the node is within reach, the entity snaps onto it and the leftover distance is returned;
    /// otherwise it moves the full distance toward the node and returns 0.
    /// </summary>
    protected double _updateMove(float movDist)
	{
        BaseController bc = inst.GetReadyBc();
        float mov = movDist;
        Vector3 pos = bc.CacheTrans.position;
        float dx = move_to_x - pos.x;
        float dy = move_to_y - pos.z;
        float dist = (float)Math.Sqrt(dx * dx + dy * dy);

        //jump point
        if (inst.ObType == ObjectType.Character)
        {
            MapManager.Instance.EnterJumpPoint();
        }

        if (dist <= mov)
        {
            pos = new Vector3(move_to_x, bc.CacheTrans.position.y, move_to_y);
            mov -= dist;
        }
        else
        {
            pos = new Vector3(pos.x + dx / dist * mov, pos.y, pos.z + dy / dist * mov);
            mov = 0.0f;
        }

        if (inst.ObType == ObjectType.Character || inst.ObType == ObjectType.Npc)
        {
            bc.components.locomotor.SmoothRotate(pos);
        }

        bc.CacheTrans.position = pos;
        // Within 0.1 units of the node it advances to the next node, or at the last node it goes
        // idle. Characters run _onReachPos first; NPCs and Baobao run the action callback
        // afterwards.
        if (Vector2.Distance(new Vector2(move_to_x, move_to_y), Util.GetVector2(bc.CacheTrans)) < 0.1f)
        {
            if (CurMovePath == null || CurMovePath.Count <= 0 || PickIndex >= CurMovePath.Count - 1)
            {
                if (inst.ObType == ObjectType.Character)
                {
                    _onReachPos();
                    inst.sg.GoToState("idle", EmptyCommonStateParams.Allocate());
                }
                else
                {
                    inst.sg.GoToState("idle", EmptyCommonStateParams.Allocate());
                    if (inst.ObType == ObjectType.Npc || inst.ObType == ObjectType.Baobao)
                    {
                        _onNpcAndElfReachPos();
                    }
                }
                
                return mov;
            }

            PickIndex++;
            PickMoveNode();
        }

        return mov;
	}

	private void Update()
	{
		// Mounts are never moved here, and joystick control skips both modes.
		if (inst.ObType == ObjectType.Mount)
		{
			return;
		}
		if (inst.ObState == ObjectState.Run && !inst.isJoyStick)
		{
			// Rocker mode ignores the path, moves straight toward _endPos at speed per second
			// while keeping the current height, and stops on arrival.
			if (isRocker)
			{
				BaseController bc = inst.GetReadyBc();
				if (bc == null || bc.CacheTrans == null)
				{
					return;
				}
				Vector3 p = new Vector3(_endPos.x, bc.CacheTrans.position.y, _endPos.z);
				bc.CacheTrans.position = Vector3.MoveTowards(bc.CacheTrans.position, p, Time.deltaTime * inst.GetFinalMoveSpeed());
				if (bc.CacheTrans.position == p)
				{
					inst.components.locomotor.Stop();
				}
			}
			else
			{
				_handleMove();
			}
		}
	}

	/// <summary>
	/// Because smoothSpeed is a field, the first NPC call lowers it to 3 for this component from
	/// then on.
	/// </summary>
	float smoothSpeed = 45;
	public void SmoothRotate(Vector3 targetPos)
	{
		if (inst.ObType == ObjectType.Npc)
			smoothSpeed = 3;
		Vector3 dir = (targetPos - inst.MainObject.transform.position).normalized;
		if (Mathf.Abs(dir.x) > 0 || Mathf.Abs(dir.z) > 0)
		{
			// Turns larger than 5 degrees are interpolated at smoothSpeed times the frame time;
			// smaller ones snap.
			float dot = Mathf.Abs(Vector3.Angle(inst.CacheTrans.forward, dir));
			if (dot > 5)
			{
				Vector3 my_dir = targetPos - inst.CacheTrans.position;
				Quaternion r = Quaternion.LookRotation(my_dir, Vector3.up);
				inst.CacheTrans.rotation = Quaternion.Lerp(inst.CacheTrans.rotation, r, smoothSpeed * Time.deltaTime);
			}
			else
			{
				inst.LookAtTargePos(targetPos);
			}
		}
	}

	/// <summary>
	/// For characters the marker is hidden even when not running. The end callback fires before the
	/// action callback, and each is cleared afterwards.
	/// </summary>
	public void Stop()
	{
		if (inst.ObType == ObjectType.Character)
		{
			WarningsManager.Instance.HidePathNode();
		}
        if (inst.ObState != ObjectState.Run)
        {
            return;
        }
		GUIManager.MainGUIPanel.ShowFindEff(false);
		isRocker = false;
        _movePoints.Clear();
        CurMovePath = null;

		if (doEndAction != null)
		{
			doEndAction();
			doEndAction = null;
		}
        if(doAction != null)
        {
            doAction();
            doAction = null;
        }
		StopAndSetIdleState();
	}

    /// <summary>
    /// Unlike Stop, this discards doAction without calling it, leaves doEndAction stored and skips
    /// the run-state check.
    /// </summary>
    public void StopWithoutDone()
    {
        isRocker = false;
        _movePoints.Clear();
        CurMovePath = null;
        doAction = null;
        StopAndSetIdleState();
    }

	void StopAndSetIdleState()
	{
        if(inst.ObState == ObjectState.Jump)
        {
            return;
        }
        if (inst.ObState == ObjectState.Death)
        {
            return;
        }
		inst.sg.GoToState("idle", EmptyCommonStateParams.Allocate());
	}

	/// <summary>
	/// Picks up the nearest drop, then runs the same map checks as reaching a path end.
	/// </summary>
	public void CheckAroundWhenJoyStickMove()
	{
		var i = PlayController.Instance.components.aiMgr.GetNearestItemDrop(1);
		if (i != null)
		{
			DropItemManager.Instance.PickDropItem(i.DropID,-1,0);
		}
        WarningsManager.Instance.HidePathNode();
        MapManager.Instance.EnterCrossToChangeMap();
        MapManager.Instance.EnterJumpPoint();
        //进入副本
        MapManager.Instance.EnterCopyMap();
		MapManager.Instance.SafeAreaJudge();
	}

	public void _onNpcAndElfReachPos()
	{
		if (doAction != null)
		{
			doAction();
			doAction = null;
		}
	}

	/// <summary>
	/// Gathering starts whenever it is unfinished, before any path check. Arrival logic runs only
	/// at the last node: idle, then the action callback, then for characters the map triggers and,
	/// unless the joystick is moving, the AI reach handler.
	/// </summary>
	public void _onReachPos()
	{
        //如果当前正在采集
        if (!GUIManager.MainGUIPanel.IsFinishGather)
        {
            PadDataManager._missionData.StartGather(GUIManager.MainGUIPanel.CurItemID, GUIManager.MainGUIPanel.CurColMonID);
        }
        if(CurMovePath == null)
        {
            return;
        }

		if(PickIndex >= CurMovePath.Count -1)
		{
				StopAndSetIdleState();

				if (doAction != null)
				{
					doAction();
					doAction = null;
				}

			if (inst.ObType == ObjectType.Character)
			{
				//jump point
				MapManager.Instance.EnterCrossToChangeMap();
				MapManager.Instance.EnterJumpPoint();
				//进入副本
				MapManager.Instance.EnterCopyMap();
				
				MapManager.Instance.SafeAreaJudge();
				if (!PlayController.IsJoyStickMoving)
				{
					inst.components.aiMgr.onReachPos();
				}
			}
		}
	}
}
