/*
 * Names control characters by their byte values so commands can be written as bytes; the comments
 * give each one's caret notation.
 */
namespace BaseLine.Classes.AfisajClient
{
    enum ByteCommands : byte
    {
        ClearScreen = 12,            //^L
        AcceptRightAlignment = 18,   //^R
        EndRightAlignment = 3,       //^C
        CarriageReturn = 13,         //^M
        Tab = 9,                     //^I
        LineFeed = 10,               //^J
        Null = 0,
    }
}
