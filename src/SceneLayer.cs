/// <summary>
/// A Unity layer number used as a raycast mask (1 &lt;&lt; (int)layer, TerrainWorldManager.RaycastHeight).
/// No layer is named in the client code.
/// </summary>
public enum SceneLayer
{
}
