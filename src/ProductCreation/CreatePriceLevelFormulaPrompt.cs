using DevExpress.XtraEditors;
using EntityServices.Enums;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    // One price level's formula for a new product: the level, the figure it starts from (catalog
    // price or cost), plus or minus a percent, optionally rounded; the price it gives is shown as
    // it is set up. The formula is handed back unsaved, for the product to save with it.
    public partial class CreatePriceLevelFormulaPrompt : XtraForm
    {
        private readonly PersistenceManager _pm;
        private readonly decimal _catalogPrice;
        private readonly decimal _baseCost;

        public CreatePriceLevelFormulaPrompt(decimal catalogPrice, decimal baseCost)
            : this(GlobalPM.Instance.PersistenceManager, null, catalogPrice, baseCost)
        {
        }

        public CreatePriceLevelFormulaPrompt(PersistenceManager pm, RtCoreFormParams formParams, decimal catalogPrice, decimal baseCost)
        {
            InitializeComponent();
            _pm = pm;
            _catalogPrice = catalogPrice;
            _baseCost = baseCost;
            if (formParams?.Logo != null) IconOptions.Icon = formParams.Logo;
            for (int level = 1; level <= 5; level++) cboPriceLevel.Properties.Items.Add("Level" + level);
            cboBaseField.Properties.Items.AddRange(new object[] { "Catalog Price", "Cost" });
            cboOperator.Properties.Items.AddRange(new object[] { OperatorEnum.Add, OperatorEnum.Subtract });
            cboPriceLevel.SelectedIndex = 0;
            cboBaseField.SelectedIndex = 0;
            cboOperator.SelectedIndex = 0;
            spinRoundTo.Value = 0.01m;
            Recalculate(this, EventArgs.Empty);
        }

        public PriceLevelFormulaViewModel ResultingPriceLevelFormula { get; private set; }

        private BaseFieldEnum BaseField => cboBaseField.SelectedIndex == 1 ? BaseFieldEnum.AverageCost : BaseFieldEnum.CatalogPrice;
        private OperatorEnum Operator => cboOperator.SelectedIndex == 1 ? OperatorEnum.Subtract : OperatorEnum.Add;

        private decimal Calculate()
        {
            decimal start = BaseField == BaseFieldEnum.AverageCost ? _baseCost : _catalogPrice;
            decimal change = start * spinPercent.Value / 100m;
            decimal price = Operator == OperatorEnum.Subtract ? start - change : start + change;
            if (chkRound.Checked && spinRoundTo.Value > 0) price = Math.Round(price / spinRoundTo.Value, MidpointRounding.AwayFromZero) * spinRoundTo.Value;
            return price;
        }

        private void Recalculate(object sender, EventArgs e)
        {
            lblResult.Text = "Price: " + Calculate().ToString("N2");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The view model is read from a formula row that is dropped again at once, so nothing
            // is left in the manager to be saved.
            var formula = PriceLevelFormula.Create(_pm, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            formula.Round = chkRound.Checked;
            var vm = new PriceLevelFormulaViewModel(formula, 0, _baseCost, _catalogPrice);
            formula.Delete();
            vm.PriceLevelEnum = (PriceLevelEnum)(cboPriceLevel.SelectedIndex + 1);
            vm.BaseField = BaseField;
            vm.Operator = Operator;
            vm.Percent = spinPercent.Value;
            vm.RoundTo = spinRoundTo.Value;
            ResultingPriceLevelFormula = vm;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
