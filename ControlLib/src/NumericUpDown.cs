/*
 * A WPF spin-box control keeps a double Value between Minimum and Maximum and shows it as
 * formatted text in a templated TextBox, with a unit label beside it. Dependency property
 * callbacks do the clamping: a change to Minimum or Maximum re-coerces the other bound and then
 * Value, and each effective Value change raises the ValueChanged event and rewrites the TextBox
 * text using StrFormat and the current culture. Input comes by two paths. The up and down buttons
 * step Value by SmallChange. Typed text is filtered key by key in the preview stage, then parsed
 * into Value on Enter or when focus is lost.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;


namespace ControlLib
{
	/// <summary>
	/// Carries the Value before and after a change, both read from the property system after
	/// coercion.
	/// </summary>
	public class ValueChangedEventArgs : RoutedEventArgs
	{
		private double _oldValue;
		private double _newValue;


		public ValueChangedEventArgs(RoutedEvent routedEvent, object source, double OldValue, double NewValue)
			: base(routedEvent, source)
		{
			_oldValue = OldValue;
			_newValue = NewValue;

		}

		public double OldValue
		{
			get { return _oldValue; }

		}
		public double NewValue
		{
			get { return _newValue; }

		}

	}

	public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);


	[TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
	[TemplatePart(Name = "PART_TextBlock", Type = typeof(TextBlock))]

	[TemplatePart(Name = "PART_ButtonUp", Type = typeof(ButtonBase))]
	[TemplatePart(Name = "PART_ButtonDown", Type = typeof(ButtonBase))]

	public class NumericUpDown : Control
	{

		/// <summary>
		/// Direct routing means only handlers attached to this control receive the event;
		/// valueChangedCallback raises it.
		/// </summary>
		public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Direct, typeof(ValueChangedEventHandler), typeof(NumericUpDown));
		// Property to change the maximum value of the control
		public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(NumericUpDown), new FrameworkPropertyMetadata(100.0, new PropertyChangedCallback(maxValueChangedCallback), new CoerceValueCallback(coerceMaxValueCallback)));

		// Property to change the text beside the value box
		public static readonly DependencyProperty UnitProperty = DependencyProperty.Register("UnitStr", typeof(string), typeof(NumericUpDown), new FrameworkPropertyMetadata(string.Empty, new PropertyChangedCallback(UnitStrChangedCallback), new CoerceValueCallback(coerceUnitStrCallback)));

		// Property to change the format of the declared value

		public static readonly DependencyProperty StrFormatProperty = DependencyProperty.Register("StrFormat", typeof(string), typeof(NumericUpDown), new FrameworkPropertyMetadata("f2", new PropertyChangedCallback(StrFormatChangedCallback), new CoerceValueCallback(coerceStrFormatCallback)));

		// Property if the value can go in to minus
		public static readonly DependencyProperty ValueUnsignedProperty = DependencyProperty.Register("ValueUnsigned", typeof(bool), typeof(NumericUpDown), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(ValueUnsignedChangedCallback), new CoerceValueCallback(coerceValueUnsignedCallback)));


		// Property to change the minimum value of the control
		public static readonly DependencyProperty MinValueProperty =
		DependencyProperty.Register("Minimum", typeof(double), typeof(NumericUpDown), new FrameworkPropertyMetadata(0d, new PropertyChangedCallback(minValueChangedCallback), new CoerceValueCallback(coerceMinValueCallback)));

		// Property to change the incremental value for the control (increment on up & down arrows, ie)
		public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register("Increment", typeof(double), typeof(NumericUpDown), new FrameworkPropertyMetadata(1d, null, new CoerceValueCallback(coerceIncrementCallback)));

		// Property to change the actual value of the control
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register
				("Value", typeof(double), typeof(NumericUpDown), new FrameworkPropertyMetadata(0d, new PropertyChangedCallback(valueChangedCallback), new CoerceValueCallback(coerceValueCallback)), new ValidateValueCallback(validateValueCallback));


		private bool changeing = false;



		/// <summary>
		/// Placeholder controls let the callbacks and the Value setter write Text before a template
		/// is applied, or when the template lacks these parts; OnApplyTemplate replaces them with
		/// the real template children.
		/// </summary>
		public TextBox PART_TextBox = new TextBox();
		public TextBlock PART_TextBlock = new TextBlock();



		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// get controls 

			TextBox PartTextBox = this.GetTemplateChild("PART_TextBox") as TextBox;
			TextBlock PartTextBlock = this.GetTemplateChild("PART_TextBlock") as TextBlock;

			if (PartTextBox != null)
			{
				// With the input method off, text entry stays on plain key events, which
				// textBox_PreviewKeyDown filters.
				InputMethod.SetIsInputMethodEnabled(PartTextBox, false);
				PART_TextBox = PartTextBox;
				PART_TextBox.PreviewKeyDown += new KeyEventHandler(textBox_PreviewKeyDown);
				PART_TextBox.KeyDown += new KeyEventHandler(textBox_KeyDown);

				PART_TextBox.LostFocus += new RoutedEventHandler(textBox_LostFocus);
				// Shows the Value as it stands when the template is applied, since earlier writes
				// went to the placeholder.
				PART_TextBox.Text = Value.ToString(StrFormat, System.Globalization.CultureInfo.CurrentCulture);
			}

			if (PartTextBlock != null)
			{
				PART_TextBlock = PartTextBlock;
				PART_TextBlock.Text = UnitStr;
			}


			ButtonBase PartButtonUp = this.GetTemplateChild("PART_ButtonUp") as ButtonBase;
			if (PartButtonUp != null)
			{
				PartButtonUp.Click += new RoutedEventHandler(buttonUp_Click);
			}
			ButtonBase PartButtonDown = this.GetTemplateChild("PART_ButtonDown") as ButtonBase;
			if (PartButtonDown != null)
			{
				PartButtonDown.Click += new RoutedEventHandler(buttonDown_Click);

			}


		}

		/// <summary>
		/// Makes the control look up its default style by its own type rather than inheriting the
		/// Control style.
		/// </summary>
		static NumericUpDown()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(NumericUpDown), new FrameworkPropertyMetadata(typeof(NumericUpDown)));
		}

		/// <summary>
		/// Routed change event implementation
		/// </summary>
		public event ValueChangedEventHandler ValueChanged
		{
			add { AddHandler(ValueChangedEvent, value); }
			remove { RemoveHandler(ValueChangedEvent, value); }
		}





		/// <summary>
		/// .NET property wrapper for DependencyProperty 
		/// </summary>
		public double Maximum
		{
			get
			{
				return (double)GetValue(MaxValueProperty);
			}
			set
			{

				SetValue(MaxValueProperty, value);

			}
		}




		/// <summary>
		/// Keeps Maximum at or above Minimum, e.g. with Minimum 10, setting Maximum to 5 stores 10.
		/// </summary>
		private static object coerceMaxValueCallback(DependencyObject d, object value)
		{
			double minimum = ((NumericUpDown)d).Minimum;
			if ((double)value < minimum)
			{
				return minimum;
			}

			return value;
		}

		/// <summary>
		/// Re-coercing here lets a lowered Maximum pull Value down with it, e.g. Value 80 and
		/// Maximum set to 50 gives Value 50 and raises ValueChanged.
		/// </summary>
		private static void maxValueChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NumericUpDown control = (NumericUpDown)d;


			control.CoerceValue(MinValueProperty);
			control.CoerceValue(ValueProperty);
		}

		/// <summary>
		/// .NET property wrapper for DependencyProperty 
		/// </summary>
		public string UnitStr
		{
			get
			{
				return (string)GetValue(UnitProperty);
			}
			set
			{
				SetValue(UnitProperty, value);
			}
		}



		private static object coerceUnitStrCallback(DependencyObject d, object value)
		{
			return (value);
		}

		private static void UnitStrChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{

			NumericUpDown control = (NumericUpDown)d;
			control.CoerceValue(UnitProperty);
			// Pushes the new unit text straight into the label part.
			control.PART_TextBlock.Text = control.UnitStr;
		}


		/// <summary>
		/// .NET property wrapper for DependencyProperty 
		/// </summary>
		public string StrFormat
		{
			get
			{
				return (string)GetValue(StrFormatProperty);
			}
			set
			{
				SetValue(StrFormatProperty, value);
			}
		}



		private static object coerceStrFormatCallback(DependencyObject d, object value)
		{
			return (value);
		}

		private static void StrFormatChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{

			NumericUpDown control = (NumericUpDown)d;
			control.CoerceValue(StrFormatProperty);
			// Reformats the current Value with the new format; the default "f2" turns 3.5 into
			// "3.50" under a culture that uses a period.
			control.PART_TextBox.Text = control.Value.ToString(control.StrFormat, System.Globalization.CultureInfo.CurrentCulture);
		}


		/// <summary>
		/// .NET property wrapper for DependencyProperty 
		/// </summary>
		public bool ValueUnsigned
		{
			get
			{
				return (bool)GetValue(ValueUnsignedProperty);
			}
			set
			{
				SetValue(ValueUnsignedProperty, value);
			}
		}



		private static object coerceValueUnsignedCallback(DependencyObject d, object value)
		{
			return (value);
		}

		/// <summary>
		/// ValueUnsigned is read only by the key filter and the down button, so setting it leaves
		/// an existing negative Value as it is.
		/// </summary>
		private static void ValueUnsignedChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NumericUpDown control = (NumericUpDown)d;

			control.CoerceValue(ValueUnsignedProperty);
		}


		/// <summary>
		/// .NET property wrapper for DependencyProperty 
		/// </summary>
		public double Minimum
		{
			get
			{
				return (double)GetValue(MinValueProperty);
			}
			set
			{
				SetValue(MinValueProperty, value);
			}
		}



		/// <summary>
		/// Mirror of coerceMaxValueCallback: Minimum is held at or below Maximum.
		/// </summary>
		private static object coerceMinValueCallback(DependencyObject d, object value)
		{
			double maximum = ((NumericUpDown)d).Maximum;
			if ((double)value > maximum)
			{
				return maximum;
			}

			return value;
		}

		/// <summary>
		/// Re-coerces Maximum and then Value, so a raised Minimum lifts Value to the new floor.
		/// </summary>
		private static void minValueChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NumericUpDown control = (NumericUpDown)d;

			control.CoerceValue(MaxValueProperty);
			control.CoerceValue(ValueProperty);
		}



		/// <summary>
		/// .NET property wrapper for DependencyProperty 
		/// </summary>
		public double SmallChange
		{
			get
			{
				return (double)GetValue(IncrementProperty);
			}
			set
			{
				SetValue(IncrementProperty, value);
			}
		}



		/// <summary>
		/// Caps the step at the full range, e.g. Minimum 0, Maximum 100 and SmallChange 250 store
		/// 100. This runs only when SmallChange itself is set, because the bound callbacks
		/// re-coerce only each other and Value.
		/// </summary>
		private static object coerceIncrementCallback(DependencyObject d, object value)
		{
			NumericUpDown control = (NumericUpDown)d;
			double range = control.Maximum - control.Minimum;
			if ((double)value > range)
			{
				return range;
			}

			return value;
		}

		/// <summary>
		/// .NET property wrapper for DependencyProperty 
		/// </summary>
		public double Value
		{
			get
			{
				return (double)GetValue(ValueProperty);
			}
			set
			{
				// Rounds to two decimals, halves away from zero, so 2.125 becomes 2.13 and -2.125
				// becomes -2.13; writes made with SetValue or a binding skip this rounding.
				value = Math.Round(value, 2, MidpointRounding.AwayFromZero);
				SetValue(ValueProperty, value);
				// Reads Value back so the text shows the coerced number rather than the one passed
				// in.
				PART_TextBox.Text = Value.ToString(StrFormat, System.Globalization.CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// Runs only when the coerced value actually differs, so writing the current value again
		/// raises no event and leaves the text as it is.
		/// </summary>
		private static void valueChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NumericUpDown control = (NumericUpDown)d;

			// Raise the control's ValueChanged event
			ValueChangedEventArgs args = new ValueChangedEventArgs(ValueChangedEvent, d, (double)e.OldValue, (double)e.NewValue);

			control.RaiseEvent(args);
			{
				double newValue = (double)e.NewValue;
				control.PART_TextBox.Text = newValue.ToString(control.StrFormat, System.Globalization.CultureInfo.CurrentCulture);
			}

		}



		/// <summary>
		/// Rejects NaN, both infinities and the two extreme doubles, since every comparison with
		/// NaN is false; SetValue then throws ArgumentException.
		/// </summary>
		private static bool validateValueCallback(object value)
		{
			double x = (double)value;
			if (x > double.MinValue && x < double.MaxValue)
				return true;
			return false;
		}



		/// <summary>
		/// Clamps into the bounds, e.g. with Minimum 0 and Maximum 100, -5 becomes 0 and 130
		/// becomes 100.
		/// </summary>
		private static object coerceValueCallback(DependencyObject d, object value)
		{
			double newValue = (double)value;

			double minimum = ((NumericUpDown)d).Minimum;
			double maximum = ((NumericUpDown)d).Maximum;
			if (newValue < minimum)
			{
				return minimum;
			}
			if (newValue > maximum)
			{
				return maximum;
			}

			return value;


		}
		#region up&down
		/// <summary>
		/// Implementation of ButtonUp.Click
		/// </summary>
		private void buttonUp_Click(object sender, RoutedEventArgs e)
		{
			// The sum is coerced, so with Value 99.5, SmallChange 1 and Maximum 100, the result is
			// 100 rather than 100.5.
			Value += SmallChange;
			Value = Math.Round(Value, 2, MidpointRounding.AwayFromZero);



		}

		/// <summary>
		/// Implementation of ButtonDown.Click
		/// </summary>
		private void buttonDown_Click(object sender, RoutedEventArgs e)
		{
			// The difference is clamped at Minimum by coercion, and at zero when ValueUnsigned, then
			// rounded like the up step.
			Value -= SmallChange;
			// e.g. with Minimum -10, Value 0.5 and SmallChange 1, the step gives -0.5, which this
			// forces to 0.
			if (ValueUnsigned && Value < 0)
			{
				Value = 0;
			}
			Value = Math.Round(Value, 2, MidpointRounding.AwayFromZero);

		}
		#endregion

		#region NumberOnly



		/// <summary>
		/// Lets through only the listed keys: digits on both rows, the keypad digits, the minus
		/// key, the period and comma keys, the editing and arrow keys, Home and End, and Tab to move
		/// focus. Marking a key handled in the preview stage stops it from reaching the TextBox.
		/// </summary>
		private void CheckNonNumberChar(KeyEventArgs e, bool unsigned)
		{
			// Return must pass here so textBox_KeyDown can commit the text.
			if (((((e.Key == Key.Return)
									|| (e.Key == Key.Back))
									|| (e.Key == Key.Left))
									|| (e.Key == Key.Right))
									|| (e.Key == Key.Delete)
									|| (e.Key == Key.Tab)
									|| ((e.Key == Key.Home) || (e.Key == Key.End) || (e.Key == Key.Up) || (e.Key == Key.Down))
									|| ((e.Key == Key.OemMinus) || (e.Key == Key.Subtract))
									|| ((e.Key == Key.OemPeriod) || (e.Key == Key.Decimal) || (e.Key == Key.OemComma))
									|| (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
									|| (e.Key >= Key.D0 && e.Key <= Key.D9)
									)
			{
				// The minus keys pass the first test, so they are blocked again here when the
				// value must stay unsigned.
				if (unsigned && (e.Key == Key.OemMinus || e.Key == Key.Subtract))
				{
					e.Handled = true;
				}
			}
			else
			{
				e.Handled = true;
			}
		}


		private void textBox_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			CheckNonNumberChar(e, ValueUnsigned);



		}


		#endregion


		#region TextUpdate

		private void ParseTextBox()
		{
			CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;

			// A period forces invariant parsing, so "1.5" reads as 1.5 even under a comma-decimal
			// culture; without one, the current culture applies, and NumberStyles.Any then reads
			// "1,5" as 1.5 under de-DE but as 15 under en-US, where the comma is a group
			// separator.
			if (PART_TextBox.Text.Contains("."))
			{
				culture = System.Globalization.CultureInfo.InvariantCulture;

			}
			double number = 0;

			// Text that does not parse, such as a lone "-", is replaced by the last good Value.
			if (!Double.TryParse(PART_TextBox.Text, System.Globalization.NumberStyles.Any, culture, out number))
			{
				PART_TextBox.Text = Value.ToString(StrFormat, System.Globalization.CultureInfo.CurrentCulture);
				return;
			}

			else if (number <= Maximum && number >= Minimum)
			{
				// Rounds the same way as the Value setter before storing, so the text and the
				// stored value agree.
				number = Math.Round(number, 2, MidpointRounding.AwayFromZero);
				Value = number;
				PART_TextBox.Text = Value.ToString(StrFormat, System.Globalization.CultureInfo.CurrentCulture);



			}
			else if (number >= Maximum)
			{
				changeing = true;

				// Numbers past a bound are replaced by that bound instead of being rejected, e.g.
				// 250 with Maximum 100 gives 100.
				Value = Maximum;
				PART_TextBox.Text = Value.ToString(StrFormat, System.Globalization.CultureInfo.CurrentCulture);
			}
			else if (number <= Minimum)
			{
				Value = Minimum;
				PART_TextBox.Text = Value.ToString(StrFormat, System.Globalization.CultureInfo.CurrentCulture);
			}
			else
			{
				// Reached only when the parsed number fails every comparison, which happens for
				// NaN; the previous Value is shown again.
				PART_TextBox.Text = Value.ToString(StrFormat, System.Globalization.CultureInfo.CurrentCulture);
			}

		}

		private void textBox_LostFocus(object sender, RoutedEventArgs e)
		{
			// Leaving the box commits whatever was typed, so an edit is not lost when focus moves.
			ParseTextBox();
		}


		private void textBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter commits the text without moving focus.
			if (e.Key == Key.Return)
			{
				ParseTextBox();
			}
		}

		private void textBox_TextChanged(object sender, TextChangedEventArgs e)
		{

		}

		#endregion
	}
}
