// Stand-in for the Word interop types (Microsoft.Office.Interop.Word) that Prematuros.cs names:
// only the interfaces, so the code compiles. Word itself is reached by COM (its CLSID), which Mono
// cannot create, so that branch ends in the caller's catch, as on a computer without Word.
namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        Documents Documents { get; }

        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Documents
    {
        _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
            ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
    }

    public interface _Document
    {
        Range Content { get; }

        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Range
    {
        void Select();

        void Copy();
    }
}
