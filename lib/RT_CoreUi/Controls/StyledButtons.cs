// RT_CoreUi's styled buttons: DevExpress SimpleButtons filled with the skin's primary, question, success or danger colour.
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;

namespace RT_CoreUi.Controls
{
    /// <summary>
    /// Base of the four coloured buttons below: each subclass only passes a skin fill colour up,
    /// and the colours are set once at construction, so later changes to Appearance on a button
    /// replace them.
    /// </summary>
    public abstract class StyledSimpleButton : SimpleButton
    {
        protected StyledSimpleButton(Color fill)
        {
            // Every variant gets white text on its fill colour, so all four share one look and
            // differ only in the fill.
            Appearance.BackColor = fill;
            Appearance.ForeColor = Color.White;
            // The Use flags tell the appearance to paint with these two colours rather than the
            // skin's defaults.
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseForeColor = true;
        }

        /// <summary>
        /// Runs the colour constructor first, then adds the button to the container if one is
        /// given; a null container is skipped.
        /// </summary>
        protected StyledSimpleButton(Color fill, IContainer container) : this(fill) { container?.Add(this); }
    }

    /// <summary>
    /// Each subclass supplies only its DXSkinColors fill colour, and its two constructors mirror
    /// the base pair, so it can be built with or without a container.
    /// </summary>
    public class SimpleButton_Primary : StyledSimpleButton { public SimpleButton_Primary() : base(DXSkinColors.FillColors.Primary) { } public SimpleButton_Primary(IContainer container) : base(DXSkinColors.FillColors.Primary, container) { } }

    public class SimpleButton_Question : StyledSimpleButton { public SimpleButton_Question() : base(DXSkinColors.FillColors.Question) { } public SimpleButton_Question(IContainer container) : base(DXSkinColors.FillColors.Question, container) { } }

    public class SimpleButton_Success : StyledSimpleButton { public SimpleButton_Success() : base(DXSkinColors.FillColors.Success) { } public SimpleButton_Success(IContainer container) : base(DXSkinColors.FillColors.Success, container) { } }

    public class SimpleButton_Danger : StyledSimpleButton { public SimpleButton_Danger() : base(DXSkinColors.FillColors.Danger) { } public SimpleButton_Danger(IContainer container) : base(DXSkinColors.FillColors.Danger, container) { } }
}
