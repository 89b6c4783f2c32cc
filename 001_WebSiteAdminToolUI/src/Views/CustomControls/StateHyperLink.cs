using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;


namespace WebSiteAdminTool.UI.Views.CustomControls
{
    /// <summary>
    /// These state names match the HyperLinkStates member names; rename both together.
    /// </summary>
    [TemplateVisualState(Name = "Default", GroupName = "HyperLinkStates")]
    [TemplateVisualState(Name = "Selected", GroupName = "HyperLinkStates")]
    public class StateHyperLink : HyperlinkButton
    {
        public StateHyperLink()
        {
            // Reuses the stock HyperlinkButton style rather than looking for one keyed to
            // StateHyperLink.
            DefaultStyleKey = typeof(HyperlinkButton);
        }


        /// <summary>
        /// Starts as Default until set otherwise; each change moves the link to the visual state of
        /// the same name.
        /// </summary>
        public static readonly DependencyProperty CurrentStateProperty = DependencyProperty.Register(
                            "CurrentState",
                            typeof(HyperLinkStates),
                            typeof(StateHyperLink),
                            new PropertyMetadata(HyperLinkStates.Default,
                                (d, e) => VisualStateManager.GoToState((Control)d, e.NewValue.ToString(), true)));

        /// <summary>
        /// Gets or sets the state
        /// </summary>
        [Description("Gets or sets the state")]
        [Category("CurrentState")]
        public HyperLinkStates CurrentState
        {
            get { return (HyperLinkStates)GetValue(CurrentStateProperty); }
            set { SetValue(CurrentStateProperty, value); }
        }
        public enum HyperLinkStates
        {
            Default,
            Selected
        }
    }

}
