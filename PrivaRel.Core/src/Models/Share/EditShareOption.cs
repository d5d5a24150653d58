using System;

namespace PrivaRel.Core.Models.Share
{
    public class EditShareOption : ShareOption
    {
        public EditShareOption(Action<ShareOption> onTap)
            : base(onTap)
        {
        }

        public override string Icon
        {
            get { return Theme.Icon.EDIT; }
        }

        public override string Title
        {
            get { return "编辑"; }
        }

        public override string Color
        {
            get { return "#83B0C5"; }
        }
    }
}
