using System.Drawing;

namespace LanvoNix
{
    /// <summary>
    /// The description of one A2500 module kind: its type, name, detail text, picture and the
    /// meaning of its eight input slots, which each subclass sets in its constructor.
    /// </summary>
    public abstract class ModuleL
    {
        protected ModuleTYPE _ModuleType;
        protected string _ModuleName;
        protected string _ModuleDetail;
        protected Image _Image;

        protected string _InputDetail0;
        protected string _InputDetail1;
        protected string _InputDetail2;
        protected string _InputDetail3;
        protected string _InputDetail4;
        protected string _InputDetail5;
        protected string _InputDetail6;
        protected string _InputDetail7;
    }
}
