/*
 * Holds one title's id, ownership, worn state and end time.
 */
using com.game.data.bean;


//拥有的名字
public class RoleTitleData
{
    public int TitleID;
    public bool isOwned;    //拥有
    public bool isTakeOn;   //取下
    public int endTime;

}
