namespace Cm.BrandClass
{
    /// <summary>
    /// The brand message box that InputOutput shows on database errors: the same box as
    /// PelmeLin.MsgBoxExt.
    /// </summary>
    internal class MsgBoxExt : PelmeLin.MsgBoxExt
    {
    }
}
