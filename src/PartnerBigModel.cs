using UnityEngine;

/// <summary>
/// The large model of the partner catalogue: the same partner is shown in each of its model bags
/// (the catalogue view and the star-growth view).
/// </summary>
public class PartnerBigModel : MonoBehaviour
{
    public GuiModelBag[] modelBags = new GuiModelBag[0];

    public void InitModel(int style)
    {
        for (int i = 0; i < modelBags.Length; i++)
        {
            if (modelBags[i] != null)
            {
                modelBags[i].SpawnNuiModel(modelBags[i].transform, style);
            }
        }
    }
}
