// Stand-in for the game's server: a jump between jump points, begun for everyone in view.
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        private void AddMountRequests()
        {
            _requests[NetworkManager.MessageIds["obretix_wwC_JUMP"]] = (client, data) =>
            {
                int jumpId = obretix_wwC_JUMP.Parser.ParseFrom(data).JumpID;
                if (client.role != null && LoadConfigManager.Jump_pointContainer.dict.ContainsKey(jumpId))
                {
                    SendToView(new obretix_wwS_JUMP_BEGIN { FighterID = client.role.PlayerID.ToString(), JumpID = jumpId });
                }
            };
        }
    }
}
