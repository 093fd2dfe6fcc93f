namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {
        /// <summary>The form the lists are laid out for: 24, 26, 27 or 28 (27EQ); the shared dialogs read it.</summary>
        public int FormNo { get { return ccd75f8dcd231574241445cfb78f05feb; } }
    }
}
