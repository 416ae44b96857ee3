/*
 * Reads a version, a row count and that many chapter reward rows from a ByteArray, keeping them in
 * a list and a dictionary keyed by TASK_ID.
 */
using System.Collections.Generic;
using com.game.data.bean;
public class T_base_chapter_rewardContainer{
	//内部变量
	private int _version = 0;
	private List<T_base_chapter_reward> _list = new List<T_base_chapter_reward>();
	//索引字典
	private Dictionary<int, T_base_chapter_reward> _dict = new Dictionary<int, T_base_chapter_reward>();

	// 构造
	public T_base_chapter_rewardContainer(ByteArray bytes)
	{
		// version
		_version = bytes.ReadInt ();
		// bean集合
		int length = bytes.ReadInt ();
		// Each row is read fully before indexing; a repeated TASK_ID keeps only the last row in
		// the dictionary.
		for(int i=0; i<length; i++) {
			T_base_chapter_reward bean = new T_base_chapter_reward();
			bean.read(bytes);
			_list.Add(bean);
			// 以下是索引字典
			
            _dict[bean.TASK_ID] = bean;
		}
	}
	public List<T_base_chapter_reward> list{
		get{
			return _list;
		}
	}
	public Dictionary<int, T_base_chapter_reward> dict{
		get{
			return _dict;
		}
	}
	public int version{
	
		get{
			return _version;
		}
	}
}
