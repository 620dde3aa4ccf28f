// RT_CoreUi's styled buttons: DevExpress SimpleButtons filled with the skin's primary, question, success or danger colour.
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Drawing;

namespace RT_CoreUi.Controls
{
    public abstract class StyledSimpleButton : SimpleButton
    {
        protected StyledSimpleButton(Color fill)
        {
            Appearance.BackColor = fill;
            Appearance.ForeColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseForeColor = true;
        }
    }

    public class SimpleButton_Primary : StyledSimpleButton { public SimpleButton_Primary() : base(DXSkinColors.FillColors.Primary) { } }

    public class SimpleButton_Question : StyledSimpleButton { public SimpleButton_Question() : base(DXSkinColors.FillColors.Question) { } }

    public class SimpleButton_Success : StyledSimpleButton { public SimpleButton_Success() : base(DXSkinColors.FillColors.Success) { } }

    public class SimpleButton_Danger : StyledSimpleButton { public SimpleButton_Danger() : base(DXSkinColors.FillColors.Danger) { } }
}
