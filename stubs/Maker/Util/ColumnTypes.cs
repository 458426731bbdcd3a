// Stand-in for the maker's grid column codes (namespace Zenvovel): the numbers that the grid
// column ini files (DirectsellModule/Config/DirectsellItems/*.ini, values
// "Width;Format;SortID;DataType;DisplayType;Align") use for a column's data type, display and
// alignment.
//   DataType:    0 String, 1 Long, 2 Double, 3 Int, 4 Short, 5 Image, 6 Boolean
//   DisplayType: 0 shown, 1 hidden (the user may show it), 2 hidden and not offered in the menu
//   Align:       0 left, 1 centre, 2 right
namespace Zenvovel
{
    public enum KnownDataType : short { String = 0, Long = 1, Double = 2, Int = 3, Short = 4, Image = 5, Boolean = 6 }

    public enum KnownDisplayType : short { Yes = 0, No = 1 }

    public enum FmtAlign : short { Left = 0, Center = 1, Right = 2 }
}
