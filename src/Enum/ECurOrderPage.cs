/*
 * Page values: each combined member is OrderElf (16) plus one single page, for example 18 = 16 +
 * 2.
 */
using System;

namespace DirectsellTradeView.Enum
{
    public enum ECurOrderPage
    {
        OrderVertical = 2,
        OrderHorizontal = 4,
        OrderCondition = 8,
        OrderElf = 16,
        OrderVerAndElf = 18,
        OrderHorAndElf = 20,
        OrderConAndElf = 24,
    }
}
