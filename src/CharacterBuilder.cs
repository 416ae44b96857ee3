using System.Collections.Generic;
using Com.Message;
using UnityEngine;

/// <summary>
/// The role screen after login: the account's roles, one per slot, to enter the game with or to
/// delete, and the creation of a new role (gender, career, name). An account without roles sees
/// the creation part only. instance is this screen while it is up and null once it has gone.
/// </summary>
public class CharacterBuilder : MonoBehaviour
{
    private static CharacterBuilder _instance;

    /// <summary>
    /// The role slots with the enter, delete and new-role buttons.
    /// </summary>
    public GameObject selectRoot;

    /// <summary>
    /// One radio toggle per role, showing its name and level in its label; slots past the last
    /// role are hidden.
    /// </summary>
    public UIToggle[] roleSlots;

    /// <summary>
    /// Opens the creation part; hidden while every slot holds a role.
    /// </summary>
    public GameObject newRoleBtn;

    public GameObject createRoot;

    /// <summary>
    /// Male then female: the index of the chosen one is the gender sent (0 male, 1 female).
    /// </summary>
    public UIToggle[] genderToggles;

    /// <summary>
    /// The careers in order from 1 (Const.Carr_Jian, Carr_Cike, Carr_Gun).
    /// </summary>
    public UIToggle[] careerToggles;

    public UIInput nameInput;

    /// <summary>
    /// Shows the server's error texts (an empty role name).
    /// </summary>
    public UILabel tipsLabel;

    /// <summary>
    /// The screen's scene: one model per career and gender (char_career_gender, gender 1 male,
    /// 2 female) and each career's surroundings.
    /// </summary>
    public CharBuildSceneBinds sceneBinds;

    private readonly List<obretix_wwRoleMsg> roles = new List<obretix_wwRoleMsg>();

    public static CharacterBuilder instance
    {
        get
        {
            return _instance;
        }
    }

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        if (_instance == this)
        {
            _instance = null;
        }
    }

    public void SetRoles(IEnumerable<obretix_wwRoleMsg> list)
    {
        roles.Clear();
        roles.AddRange(list);
        ShowRoles(0);
    }

    /// <summary>
    /// Shows the role slots with the role at index selected chosen, or the creation part when
    /// there is no role.
    /// </summary>
    private void ShowRoles(int selected)
    {
        selectRoot.SetActive(roles.Count > 0);
        createRoot.SetActive(roles.Count == 0);
        for (int i = 0; i < roleSlots.Length; i++)
        {
            roleSlots[i].gameObject.SetActive(i < roles.Count);
            if (i < roles.Count)
            {
                roleSlots[i].GetComponentInChildren<UILabel>().text = roles[i].Name + " Lv." + roles[i].Level;
            }
            roleSlots[i].Set(i == selected);
        }
        newRoleBtn.SetActive(roles.Count < roleSlots.Length);
        ShowChosenModel();
    }

    /// <summary>
    /// The role of the slot that is on, or null.
    /// </summary>
    private obretix_wwRoleMsg SelectedRole()
    {
        for (int i = 0; i < roleSlots.Length && i < roles.Count; i++)
        {
            if (roleSlots[i].value)
            {
                return roles[i];
            }
        }
        return null;
    }

    private static int Chosen(UIToggle[] toggles)
    {
        for (int i = 0; i < toggles.Length; i++)
        {
            if (toggles[i].value)
            {
                return i;
            }
        }
        return 0;
    }

    public void OnClickNewRole()
    {
        selectRoot.SetActive(false);
        createRoot.SetActive(true);
        nameInput.value = string.Empty;
        ShowChosenModel();
    }

    /// <summary>
    /// Shows the model (and surroundings) of the chosen role's career and gender, or in the
    /// creation part of the chosen career and gender; the other models hide.
    /// </summary>
    public void ShowChosenModel()
    {
        obretix_wwRoleMsg role = createRoot.activeSelf ? null : SelectedRole();
        int career = role != null ? role.Career : Chosen(careerToggles) + 1;
        int gender = role != null ? role.Gender : Chosen(genderToggles);
        GameObject[] models = { sceneBinds.char_1_1, sceneBinds.char_1_2, sceneBinds.char_2_1, sceneBinds.char_2_2, sceneBinds.char_3_1, sceneBinds.char_3_2 };
        for (int i = 0; i < models.Length; i++)
        {
            models[i].SetActive(i == (career - 1) * 2 + gender);
        }
        sceneBinds.SetEnvironmet(career);
    }

    /// <summary>
    /// Asks the server for a role with the chosen gender and career and the typed name; the answer
    /// comes to OnSelectGender.
    /// </summary>
    public void OnClickCreate()
    {
        tipsLabel.text = string.Empty;
        CServicesLogin.SendSelectGender(Chosen(genderToggles), nameInput.value, Chosen(careerToggles) + 1);
    }

    /// <summary>
    /// A created role (rlt 0) joins the list, chosen; any other result changes nothing.
    /// </summary>
    public void OnSelectGender(int rlt, obretix_wwRoleMsg role)
    {
        if (rlt == 0 && role != null)
        {
            roles.Add(role);
            ShowRoles(roles.Count - 1);
        }
    }

    /// <summary>
    /// Asks for the chosen role's data, which brings the player into the map, and leaves the role
    /// screen.
    /// </summary>
    public void OnClickEnter()
    {
        obretix_wwRoleMsg role = SelectedRole();
        if (role != null)
        {
            // The main HUD is loaded hidden first: the login data fills it before the map shows it.
            GUIManager.LoadMainGUI();
            CServicesLogin.SendUserRequestDataNew(role.PlayerID);
            Destroy(gameObject);
        }
    }

    public void OnClickDelete()
    {
        obretix_wwRoleMsg role = SelectedRole();
        if (role != null)
        {
            tipsLabel.text = string.Empty;
            CServicesLogin.SendUserDeletePlayer(role.PlayerID);
        }
    }

    /// <summary>
    /// The server has deleted the role: it leaves the list and the first role left is chosen.
    /// </summary>
    public void OnUserDeletePlayer(int playerId)
    {
        roles.RemoveAll(r => r.PlayerID == playerId);
        ShowRoles(0);
    }

    public void SetTips(string tips)
    {
        tipsLabel.text = tips;
    }
}
