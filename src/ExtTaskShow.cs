/*
 * Holds a task's name, link and message text, each starting as an empty string.
 */
using com.game.data.bean;
using XLua;

public class ExtTaskShow
{
	public ExtTaskShow()
	{
		this.ExtTaskName = string.Empty;
		this.ExtTaskLink = string.Empty;
		this.ExtTaskMsg = string.Empty;
	}

	public string ExtTaskName;

	public string ExtTaskLink;

	public string ExtTaskMsg;
}
