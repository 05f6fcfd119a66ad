namespace BtLib
{
    // The record manager's operation codes
    public enum Operation : short
    {
        Open = 0,
        Close = 1,
        GetNext = 6,
        GetFirst = 12
    }
}
