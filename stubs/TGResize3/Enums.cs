// Stand-in for the enums of TGResize3.Controls (outside UI sizing library TGResize3): the names the
// forms use. Names meaning the same thing share a value.
namespace TGResize3.Controls
{
    public enum TipoBordo
    {
        None = 0, NONE = 0, Nessuno = 0, NoBorder = 0, Senza = 0, Libero = 0,
        Solido = 1, Singolo = 1, Completo = 1, Chiuso = 1, Tutti = 1, Rectangle = 1,
        Black_2px = 2, BordoDoppio = 3, Border3D = 4, InsetBordo = 5, Arrotondato = 6, Rounded = 6,
        Sotto = 7, Inferiore = 7
    }

    /// <summary>Per-control sizing hint; proportional scaling treats all alike.</summary>
    public enum ChangeDimensionType
    {
        None = 0, NONE = 0, Nessuno = 0, Nessuna_Modifica = 0, NoChange = 0, NoChanges = 0, Nothing_0000 = 0, Senza = 0, STATIC = 0,
        Proportional = 1, SCALA = 1, Resize = 1, Resized = 1, Ridimensiona = 1, RESIZE_ALL = 1, ALL = 1, All = 1, FULL = 1,
        Entrambe = 1, WidthHeight = 1, XY = 1, Dimension = 1, Aumenta = 1,
        Width = 2, WIDTH = 2, Larghezza = 2, X = 2, FILLSCALEW = 2,
        Altezza = 3, OnlyHeight_0101 = 3,
        Fill = 4, FillParent = 4, BothFill_1004 = 4, BothFill_1104 = 4
    }

    /// <summary>Per-control placing hint; proportional scaling treats all alike.</summary>
    public enum ChangeLocationType
    {
        None = 0, Nessuno = 0, Nessuna_Modifica = 0, NoChange = 0, NoChanges = 0, Nothing_0000 = 0,
        Proportional = 1, PROPORTIONAL = 1, SCALA = 1, Percentuale = 1, Move = 1, Relocated = 1, Riposiziona = 1,
        ALL = 1, All = 1, XY = 1, Dimension = 1, SetInPosizione = 1, ONLY_POINT = 1,
        Width = 2, WIDTH = 2, Larghezza = 2, X = 2, Left = 2, FILLSCALEW = 2,
        Top = 3, LeftTop = 3, LeftUp = 3, Bottom_0100 = 3, OnlyHBottomOrCenter_0101 = 3,
        Fill = 4, FillParent = 4, BothFill_1004 = 4, DOCKING = 4, COMPENSED = 5
    }

    /// <summary>Text style preset of a label; the forms also set Font and ForeColor themselves.</summary>
    public enum StileTestoLabel { Normale = 0, Normal = 0, Fisso = 0, Bold = 1, Grassetto = 1, Testo_Bianco = 2, H1 = 3, Titolo = 3, FONT_SIZE = 4, Muted8 = 5 }

    public enum ConcatDirection
    {
        None = 0, Nessuna = 0, NoConcat = 0,
        LTR = 1, Horizontal = 1, ORIZONTAL = 1, Orizzontale = 1, Left = 1,
        Vertical = 2, VERT = 2, Up = 2
    }

    /// <summary>WParam of the on-screen keyboard message.</summary>
    public enum TipoTastiera { tastieraSu = 2 }

    /// <summary>Every kind is a plain text column.</summary>
    public enum TGR3DataGridViewColumnType { String = 0, Text = 0, TextBox = 0 }

    public enum OrderDirection { Ascending = 0, ASC = 0, Asc = 0, Descending = 1 }
}
