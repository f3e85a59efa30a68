/*
 * Shows a popup whose title, message, OK, cancel, destructive and close buttons are driven by
 * bindable properties, with any nested XAML content placed in a custom content slot. Each
 * property's change callback copies the new value onto a control defined in the XAML, so the text,
 * visibility and commands of those controls follow the bound values. The constructor lays the
 * popup out in a RelativeLayout. Width and X are fixed by device idiom, while Y and height are
 * recomputed whenever the popup grid changes size. The close button is pinned over the grid's
 * top-right corner.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace eDVIR.Forms.Pages.Popups
{
	[ContentProperty(nameof(PopupContent))]
	public partial class PopupContentView : ContentView
	{
		#region Bindable Properties

		public string Title {
			get { return (string)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}
		/// <summary>
		/// A null or empty title hides TitleLabel and any other text shows it, so a popup without a
		/// title takes no space for one.
		/// </summary>
		public static readonly BindableProperty TitleProperty =
			BindableProperty.Create(nameof(Title), typeof(string), typeof(PopupContentView),
										defaultBindingMode: BindingMode.TwoWay,
										propertyChanged: HandleTitleChanged
									);


		public string Message {
			get { return (string)GetValue(MessageProperty); }
			set { SetValue(MessageProperty, value); }
		}
		/// <summary>
		/// Follows the same rule as Title: MessageLabel is shown only while the message is
		/// non-empty.
		/// </summary>
		public static readonly BindableProperty MessageProperty =
			BindableProperty.Create(nameof(Message), typeof(string), typeof(PopupContentView),
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleMessageChanged
								  );

		public string OkText {
			get { return (string)GetValue(OkTextProperty); }
			set { SetValue(OkTextProperty, value); }
		}
		public static readonly BindableProperty OkTextProperty =
			BindableProperty.Create(nameof(OkText), typeof(string), typeof(PopupContentView),
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleOkTextChanged
								  );

		public ICommand OkCommand {
			get { return (ICommand)GetValue(OkCommandProperty); }
			set { SetValue(OkCommandProperty, value); }
		}
		public static readonly BindableProperty OkCommandProperty =
			BindableProperty.Create(nameof(OkCommand), typeof(ICommand), typeof(PopupContentView),
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleOkCommandChanged
								  );

		public bool ShowOkButton {
			get { return (bool)GetValue(ShowOkButtonProperty); }
			set { SetValue(ShowOkButtonProperty, value); }
		}
		/// <summary>
		/// Defaults to true, matching the constructor's OkButton.IsVisible = true. The change
		/// callback does not run for a default value, so the constructor has to set that visibility
		/// itself.
		/// </summary>
		public static readonly BindableProperty ShowOkButtonProperty =
			BindableProperty.Create(nameof(ShowOkButton), typeof(bool), typeof(PopupContentView), defaultValue: true,
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleShowOkButtonChanged
								  );

		public string CancelText {
			get { return (string)GetValue(CancelTextProperty); }
			set { SetValue(CancelTextProperty, value); }
		}
		public static readonly BindableProperty CancelTextProperty =
			BindableProperty.Create(nameof(CancelText), typeof(string), typeof(PopupContentView),
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleCancelTextChanged
								  );

		public ICommand CancelCommand {
			get { return (ICommand)GetValue(CancelCommandProperty); }
			set { SetValue(CancelCommandProperty, value); }
		}
		/// <summary>
		/// Besides CancelButton, this command is also given to the close button tap and the dismiss
		/// tap gesture, so all three run the same handler.
		/// </summary>
		public static readonly BindableProperty CancelCommandProperty =
			BindableProperty.Create(nameof(CancelCommand), typeof(ICommand), typeof(PopupContentView),
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleCancelCommandChanged
								  );

		public bool ShowCancelButton {
			get { return (bool)GetValue(ShowCancelButtonProperty); }
			set { SetValue(ShowCancelButtonProperty, value); }
		}
		public static readonly BindableProperty ShowCancelButtonProperty =
			BindableProperty.Create(nameof(ShowCancelButton), typeof(bool), typeof(PopupContentView), defaultValue: false,
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleShowCancelButtonChanged
								  );

		public string DestructiveText {
			get { return (string)GetValue(DestructiveTextProperty); }
			set { SetValue(DestructiveTextProperty, value); }
		}
		public static readonly BindableProperty DestructiveTextProperty =
			BindableProperty.Create(nameof(DestructiveText), typeof(string), typeof(PopupContentView),
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleDestructiveTextChanged
								  );

		public ICommand DestructiveCommand {
			get { return (ICommand)GetValue(DestructiveCommandProperty); }
			set { SetValue(DestructiveCommandProperty, value); }
		}
		public static readonly BindableProperty DestructiveCommandProperty =
			BindableProperty.Create(nameof(DestructiveCommand), typeof(ICommand), typeof(PopupContentView),
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleDestructiveCommandChanged
								  );

		public bool ShowDestructiveButton {
			get { return (bool)GetValue(ShowDestructiveButtonProperty); }
			set { SetValue(ShowDestructiveButtonProperty, value); }
		}
		public static readonly BindableProperty ShowDestructiveButtonProperty =
			BindableProperty.Create(nameof(ShowDestructiveButton), typeof(bool), typeof(PopupContentView), defaultValue: false,
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleShowDestructiveButtonChanged
								  );

		public bool ShowCloseButton {
			get { return (bool)GetValue(ShowCloseButtonProperty); }
			set { SetValue(ShowCloseButtonProperty, value); }
		}
		public static readonly BindableProperty ShowCloseButtonProperty =
			BindableProperty.Create(nameof(ShowCloseButton), typeof(bool), typeof(PopupContentView), defaultValue: false,
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleShowCloseButtonChanged
								  );

		public StackOrientation ButtonOrientation {
			get { return (StackOrientation)GetValue(ButtonOrientationProperty); }
			set { SetValue(ButtonOrientationProperty, value); }
		}
		/// <summary>
		/// The callback runs only when a value other than Vertical is set, so ButtonContainer keeps
		/// its XAML orientation until then.
		/// </summary>
		public static readonly BindableProperty ButtonOrientationProperty =
			BindableProperty.Create(nameof(ButtonOrientation), typeof(StackOrientation), typeof(PopupContentView), StackOrientation.Vertical,
									defaultBindingMode: BindingMode.TwoWay,
									propertyChanged: HandleButtonOrientationChanged
								  );


		#endregion

		#region Public Properties

		/// <summary>
		/// Not a bindable property: the value goes straight into CustomContentView, and the
		/// ContentProperty attribute routes child elements written inside this view in XAML here.
		/// </summary>
		public View PopupContent {
			get {
				return CustomContentView.Content;
			}
			set {
				CustomContentView.Content = value;
			}
		}

		#endregion

		public PopupContentView()
		{
			// Must come first, because the setup calls and visibility lines below use the named
			// controls that InitializeComponent creates.
			InitializeComponent();

			SetupContentGridConstraints();
			// Both setup methods add SizeChanged handlers to popupGrid, and they run in this
			// order. The close-button handler runs second, so its Y and Height constraints are the
			// ones left on the grid.
			SetupCloseButtonConstraints();

			OkButton.IsVisible = true;

			// These lines mirror the false defaults of the Show* properties and the empty Title
			// and Message, since no change callback fires for defaults.
			closeButtonGrid.IsVisible = false;
			CancelButton.IsVisible = false;
			DestructiveButton.IsVisible = false;
			TitleLabel.IsVisible = false;
			MessageLabel.IsVisible = false;
		}

		// This is the mechanism that gets the variable width/height of the popup, from the content page.
		private void SetupContentGridConstraints()
		{
			// Share of the parent's width, and also of its height, that the popup may use. It
			// stays 0 for any idiom other than Phone or Tablet.
			double gridWidthFactor = 0;

			switch (Device.Idiom) {
			default:
			case TargetIdiom.Unsupported:
			case TargetIdiom.Desktop:
			case TargetIdiom.TV:
			case TargetIdiom.Watch:
				break;
			case TargetIdiom.Phone:
				// Example: a phone parent 400 wide gives a width of 360 and X = 400 * 0.05 = 20.
				gridWidthFactor = 0.9;
				break;
			case TargetIdiom.Tablet:
				gridWidthFactor = 0.75;
				break;
			}

			// Set Width relative to the parent width
			popupGrid.SetValue(RelativeLayout.WidthConstraintProperty, Constraint.RelativeToParent(parent => parent.Width * gridWidthFactor));

			// Set X to the center
			popupGrid.SetValue(RelativeLayout.XConstraintProperty, Constraint.RelativeToParent(parent => parent.Width * ((1 - gridWidthFactor) / 2)));

			// Limit the height of the content to a share of the parent height and center it vertically
			popupGrid.SizeChanged += (sender, e) => {
				// Ensure the height of the content is the size specified, and centered
				popupGrid.SetValue(RelativeLayout.YConstraintProperty,
					Constraint.RelativeToParent(parent => {
						// Example on a phone: parent height 800 gives maxHeight 720. A 500-high
						// grid then gives Y = (800 - 500) / 2 = 150, and a 900-high grid is capped
						// at 720, giving Y = 40.
						var maxHeight = parent.Height * gridWidthFactor;
						var popupHeight = Math.Min(popupGrid.Height, maxHeight);
						var consHeight = Math.Min(popupHeight, maxHeight);
						var retValue = ((parent.Height - consHeight) / 2);
						return retValue;
					})
				);

				// Caps the height at the same share of the parent height, so tall content is
				// limited to the space used for centering above.
				popupGrid.SetValue(RelativeLayout.HeightConstraintProperty,
					Constraint.RelativeToParent(parent => {
						var maxHeight = parent.Height * gridWidthFactor;
						return Math.Min(popupGrid.Height, maxHeight);
					})
				);
			};
		}

		private void SetupCloseButtonConstraints()
		{
			// Because this is an int, closeButtonSize / 3 below uses integer division and gives 8,
			// not 8.33.
			int closeButtonSize = 25;

			closeButtonGrid.SetValue(RelativeLayout.WidthConstraintProperty, Constraint.Constant(closeButtonSize));
			closeButtonGrid.SetValue(RelativeLayout.HeightConstraintProperty, Constraint.Constant(closeButtonSize));

			// Ensure the height of the content is the size specified, and centered
			popupGrid.SizeChanged += (sender, e) => {
				// Centers the grid vertically using its full current height. The height is then
				// frozen at that measured value.
				popupGrid.SetValue(RelativeLayout.YConstraintProperty, Constraint.RelativeToParent(parent => ((parent.Height - popupGrid.Height) / 2)));
				popupGrid.SetValue(RelativeLayout.HeightConstraintProperty, Constraint.Constant(popupGrid.Height));

				// Raises the button 8 units above the grid's top edge so that it overlaps the
				// corner.
				closeButtonGrid.SetValue(RelativeLayout.YConstraintProperty, Constraint.RelativeToView(popupGrid, (parent, view) => view.Bounds.Y - closeButtonSize / 3));
				closeButtonGrid.SetValue(RelativeLayout.XConstraintProperty, Constraint.RelativeToView(popupGrid, (parent, view) => {
					var gridRightEdge = popupGrid.Bounds.X + popupGrid.Bounds.Width;
					// Example: grid bounds X = 20 and width 360 give a right edge of 380, so the
					// button's X is 380 - 16.5 = 363.5.
					return gridRightEdge - (closeButtonSize * .66);
				}));
			};
		}

		/// <summary>
		/// The as cast yields null for any other bindable type. These callbacks are only registered
		/// on this class's own properties.
		/// </summary>
		private static void HandleTitleChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			// ToString on the boxed string gives the same text; the null check keeps a cleared
			// title from throwing.
			var newTitle = newValue?.ToString();

			popup.TitleLabel.IsVisible = !string.IsNullOrEmpty(newTitle);
			popup.TitleLabel.Text = newTitle;
		}

		private static void HandleMessageChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			var newMessage = newValue?.ToString();
			popup.MessageLabel.IsVisible = !string.IsNullOrEmpty(newMessage);
			popup.MessageLabel.Text = newMessage;
		}

		private static void HandleOkTextChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			// Only the button text changes; OK visibility is handled separately by ShowOkButton.
			popup.OkButton.Text = newValue?.ToString();
		}
		private static void HandleOkCommandChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			popup.OkButton.Command = newValue as ICommand;
		}
		private static void HandleShowOkButtonChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			// Unboxing is safe because the property type is bool and it cannot hold null.
			popup.OkButton.IsVisible = (bool)newValue;
		}

		private static void HandleCancelTextChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			popup.CancelButton.Text = newValue?.ToString();
		}
		private static void HandleCancelCommandChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			popup.CancelButton.Command = newValue as ICommand;
			// The close button and the dismiss gesture get no command of their own. Clearing
			// CancelCommand leaves them with a null command.
			popup.CloseButtonTapGesture.Command = newValue as ICommand;
			popup.DismissTapGesture.Command = newValue as ICommand;
		}
		private static void HandleShowCancelButtonChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			popup.CancelButton.IsVisible = (bool)newValue;
		}

		private static void HandleDestructiveTextChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			popup.DestructiveButton.Text = newValue?.ToString();
		}
		private static void HandleDestructiveCommandChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			popup.DestructiveButton.Command = newValue as ICommand;
		}
		private static void HandleShowDestructiveButtonChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			popup.DestructiveButton.IsVisible = (bool)newValue;
		}
		private static void HandleShowCloseButtonChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			// Shows the whole close-button grid, which SetupCloseButtonConstraints sized to 25 by
			// 25.
			popup.closeButtonGrid.IsVisible = (bool)newValue;
		}
		private static void HandleButtonOrientationChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var popup = bindable as PopupContentView;
			// Changes the layout direction of the button stack.
			popup.ButtonContainer.Orientation = (StackOrientation)newValue;
		}
	}
}
