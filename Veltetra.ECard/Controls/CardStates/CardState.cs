namespace Veltetra.ECard.Controls.CardStates
{
    /// <summary>
    /// 卡片状态（与 CardStateType 数值相同）
    /// </summary>
    public enum CardState
    {
        Normal = 0,
        Loss = 1
    }
}
