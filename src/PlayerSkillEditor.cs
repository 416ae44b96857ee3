/*
 * Runtime IMGUI panel for tuning camera-shake parameters. When ShowCameraInfo is set, OnGUI draws
 * an id field and a load button, then a column of sliders that write straight into the shakeInfo
 * object. ReadShakeData replaces shakeInfo with the database entry for the typed id, so later
 * slider moves edit that loaded object. The save button only captures a screenshot and writes no
 * parameter data.
 */
using UnityEngine;

public class PlayerSkillEditor : MonoBehaviour
{
    DataBase database;

    public int shakeid = 0;
    public ShakeParamConfig shakeInfo;
    private ShakeParamConfig shakeInfoInit;

    bool shakeGUI = false;

    //显示Camera
    public bool ShowCameraInfo = false;

    // Use this for initialization
    void Start()
    {
        shakeInfo = new ShakeParamConfig();
        shakeInfoInit = new ShakeParamConfig();
    }

	void OnGUI ()
	{
        // Both panels are drawn in every OnGUI pass, and OnGUI can run several times per frame, so
        // the same Begin and End pairing must hold on every pass.
        if (ShowCameraInfo == true)
        {
            DrawGUIArea1();
            DrawCameraGUI();
        }
	}
    void DrawGUIArea1() 
    {
        GUI.enabled = true;
        GUILayout.BeginVertical();

        GUILayout.Space(10);

        GUILayout.BeginHorizontal();
        GUILayout.Space(10);
		GUILayout.Label("请输入想要修改的震屏id");
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        int parsedId;
        // If the text does not parse, shakeid keeps its old value and the field is redrawn from
        // it. For example, typing "12a" leaves 12, and deleting the last digit restores it, so the
        // field can never be left empty.
        if (System.Int32.TryParse(GUILayout.TextField(shakeid.ToString(),GUILayout.Width(100)), out parsedId))
            shakeid = parsedId;
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("导入震屏数据", GUILayout.Width(150)))
        {
            ReadShakeData();
        }
        GUILayout.EndHorizontal();

        GUILayout.Space(50);

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("保存当前设置", GUILayout.Width(150)))
        {
            // This saves an image of the screen under this name; the edited shake values are not
            // stored.
            Application.CaptureScreenshot("shake param");
        }
        GUILayout.EndHorizontal();

        GUILayout.EndVertical();
        GUI.enabled = true;
    }
    void DrawCameraGUI()
    {
        GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height));
        // EndArea is still called before returning, which keeps the BeginArea above matched when
        // there is no shake data to show.
        if (shakeInfo == null)
        {
            GUILayout.EndArea();
            return;
        }
        GUILayout.BeginHorizontal();
		GUILayout.Space(200);
		GUILayout.BeginVertical();
		GUILayout.Space(20);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical(GUILayout.Width(300));

		GUILayout.Label("shake id"+shakeInfo.ShakeLevel,GUILayout.Width(100));
        GUILayout.Label("Number of Shakes: " + shakeInfo.ShakeNum);
        // The slider returns a float in 1..10, and the cast truncates it (4.7 becomes 4). The
        // field is written directly rather than through the ShakeNum property that is read.
        shakeInfo._shakeNum = (int)GUILayout.HorizontalSlider(shakeInfo.ShakeNum, 1, 10);

        GUILayout.Label("Shake Amount: " + new Vector3(shakeInfo.ShakeAmountX,shakeInfo.ShakeAmountY,shakeInfo.ShakeAmountZ).ToString());
        float x = GUILayout.HorizontalSlider(shakeInfo.ShakeAmountX, 0, 4);
        float y = GUILayout.HorizontalSlider(shakeInfo.ShakeAmountY, 0, 4);
        float z =GUILayout.HorizontalSlider(shakeInfo.ShakeAmountZ, 0, 4);
        // Each amount property is assigned only when its slider has actually moved away from the
        // current value.
        if (x != shakeInfo.ShakeAmountX)
            shakeInfo.ShakeAmountX = x;
        if (y != shakeInfo.ShakeAmountY)
            shakeInfo.ShakeAmountY = y;
        if (z != shakeInfo.ShakeAmountZ)
            shakeInfo.ShakeAmountZ = z;
        GUILayout.Label("Rotation Amount: " +new Vector3(shakeInfo.RotationAmountX,shakeInfo.RotationAmountY,shakeInfo.RotationAmountZ).ToString());
        x = GUILayout.HorizontalSlider(shakeInfo.RotationAmountX, 0, 10);
        y = GUILayout.HorizontalSlider(shakeInfo.RotationAmountY, 0, 10);
        z = GUILayout.HorizontalSlider(shakeInfo.RotationAmountZ, 0, 10);

        if (x != shakeInfo.RotationAmountX)
            shakeInfo.RotationAmountX = x;
        if (y != shakeInfo.RotationAmountY)
            shakeInfo.RotationAmountY = y;
        if (z != shakeInfo.RotationAmountZ)
            shakeInfo.RotationAmountZ = z;



        GUILayout.Label("Distance: " + shakeInfo.Distance.ToString("0.00"));
        // The range is only 0 to 0.1, so small changes give fine control over distance.
        shakeInfo.Distance = GUILayout.HorizontalSlider(shakeInfo.Distance, 0, 0.1f);

        GUILayout.Label("Speed: " + shakeInfo.Speed.ToString("0.00"));
        shakeInfo.Speed = GUILayout.HorizontalSlider(shakeInfo.Speed, 1, 100);

        // Decay is a 0..1 fraction shown as a percentage; for example, 0.25 is shown as "25.00%".
        GUILayout.Label("Decay: " + (shakeInfo.Decay.ToString("0.00%")));
        shakeInfo.Decay = GUILayout.HorizontalSlider(shakeInfo.Decay, 0, 1);
        int parsedDelay;
        // This follows the same rule as the id field: text that does not parse leaves ShakeDelay
        // unchanged.
        if (System.Int32.TryParse(GUILayout.TextField(shakeInfo.ShakeDelay.ToString(), GUILayout.Width(100)), out parsedDelay))
            shakeInfo.ShakeDelay = parsedDelay;

        GUILayout.Space(5);

        GUILayout.EndVertical();

        GUILayout.EndHorizontal();
        GUILayout.EndVertical();
        GUI.enabled = true;
        // The layout groups close in the reverse order they were opened: the inner vertical, the
        // inner horizontal, the outer vertical, then the outer horizontal.
        GUILayout.EndHorizontal(); 
        GUILayout.EndArea();
    }

    public void ReadShakeData()
    {
		// The loaded object replaces the edited one. If the lookup yields null, DrawCameraGUI
		// draws nothing until a valid id is loaded.
		shakeInfo=SystemManager.database.GetShakeParam(shakeid);
        shakeInfoInit = shakeInfo;
    }
}
