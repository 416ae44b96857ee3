    /// <summary>
    /// Holds the player's figures within a guild. Only currentContribution has logic.
    /// </summary>
    public class SelfInfoInGuild
    {
        public int position;

        private int _currentContribution;

        public int totalContribution;

        public int currentMoneyDonateTimes;

        public int currentYbDonateTimes;

        public int currentContribution
        {
            get
            {
                return this._currentContribution;
            }
            // Setting the value refreshes the integral mall's coin display when that panel exists
            // and is shown.
            set
            {
                this._currentContribution = value;
                if (GUIManager.PadIntegralMall != null && GUIManager.PadIntegralMall.IsShow())
                {
                    GUIManager.PadIntegralMall.UpdateCoin();
                }
            }
        }
    }
