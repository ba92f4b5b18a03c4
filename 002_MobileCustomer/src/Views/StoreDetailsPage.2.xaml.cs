using CommunityToolkit.Maui.Converters;
using Mobile_Customer.ViewModels;
using Mobile_Customer.Models;

namespace Mobile_Customer.Views;

public partial class StoreDetailsPage : ContentPage
{
	public StoreDetailsPage()
	{
		InitializeComponent();
	}

	private static DataTemplate CreateServiceItemTemplate() => new DataTemplate(() =>
	{
		var border = new Border
		{
			Padding = new Thickness(12),
			StrokeThickness = 1,
			Stroke = new SolidColorBrush(Colors.LightGray)
		};
		// Selection is shown by two triggers on the same IsSelected binding, one for the stroke
		// and one for the background; when IsSelected turns false both setters are undone and the
		// light gray stroke returns.
		border.Triggers.Add(new DataTrigger(typeof(Border))
		{
			Binding = Binding.Create(static (SelectableService s) => s.IsSelected, BindingMode.TwoWay),
			Value = true,
			Setters = { new Setter { Property = Border.StrokeProperty, Value = new SolidColorBrush(Colors.DodgerBlue) } }
		});
		border.Triggers.Add(new DataTrigger(typeof(Border))
		{
			Binding = Binding.Create(static (SelectableService s) => s.IsSelected, BindingMode.TwoWay),
			Value = true,
			Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.AliceBlue } }
		});

		var nameLabel = new Label { FontAttributes = FontAttributes.Bold };
		nameLabel.SetBinding(Label.TextProperty, static (SelectableService s) => s.Name);

		var descriptionLabel = new Label { FontSize = 12 };
		descriptionLabel.SetBinding(Label.TextProperty, static (SelectableService s) => s.Description);
		// The description label is hidden when Description is null or empty, so no blank line
		// takes up space.
		descriptionLabel.SetBinding(VisualElement.IsVisibleProperty, static (SelectableService s) => s.Description,
			converter: new IsStringNotNullOrEmptyConverter());

		var durationLabel = new Label { FontSize = 12 };
		durationLabel.SetBinding(Label.TextProperty, static (SelectableService s) => s.DefaultDurationMinutes,
			stringFormat: "{0} min");

		var priceLabel = new Label { FontSize = 12 };
		// The "C" format follows the current culture's currency symbol and decimals.
		priceLabel.SetBinding(Label.TextProperty, static (SelectableService s) => s.BasePrice,
			stringFormat: "{0:C}");
		// The price is hidden when BasePrice is null, because the service has no base price to
		// show.
		priceLabel.SetBinding(VisualElement.IsVisibleProperty, static (SelectableService s) => s.BasePrice,
			converter: new IsNotNullConverter());

		var checkBox = new CheckBox { VerticalOptions = LayoutOptions.Center };
		// Two-way, so ticking the box writes IsSelected back to the item, and that change drives
		// the highlight triggers.
		checkBox.SetBinding(CheckBox.IsCheckedProperty, static (SelectableService s) => s.IsSelected, BindingMode.TwoWay);
		checkBox.Triggers.Add(new DataTrigger(typeof(CheckBox))
		{
			Binding = Binding.Create(static (SelectableService s) => s.IsSelected, BindingMode.TwoWay),
			Value = true,
			Setters = { new Setter { Property = CheckBox.ColorProperty, Value = Colors.DodgerBlue } }
		});

		var details = new VerticalStackLayout
		{
			Spacing = 2,
			Children =
			{
				nameLabel,
				descriptionLabel,
				new HorizontalStackLayout { Spacing = 8, Children = { durationLabel, priceLabel } }
			}
		};

		// The star column gives the details all the width the checkbox leaves, and the auto column
		// fits the checkbox.
		var grid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto)
			}
		};
		grid.Add(details, 0, 0);
		grid.Add(checkBox, 1, 0);

		border.Content = grid;
		return border;
	});
}
