// Stand-in for the carousel control library (assembly Telerik.Windows.Controls.Navigation), which
// no registry serves: only what src/ uses. RadCarousel lays its items side by side in a
// RadCarouselPanel, which pages through them with a short slide.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Telerik.Windows.Controls
{
    public class RadCarousel : ItemsControl
    {
        public RadCarousel()
        {
            this.ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(RadCarouselPanel)));
        }

        /// <summary>
        /// Shows each item as its public properties, one "Name: value" line each.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            ((ContentPresenter)element).Content = string.Join(Environment.NewLine,
                item.GetType().GetProperties().Select(p => p.Name + ": " + p.GetValue(item)));
        }

        /// <summary>
        /// The panel in this carousel's visual tree, or null while there is none yet.
        /// </summary>
        public RadCarouselPanel FindCarouselPanel()
        {
            return FindCarouselPanel(this);
        }

        private static RadCarouselPanel FindCarouselPanel(DependencyObject parent)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                RadCarouselPanel panel = child as RadCarouselPanel ?? FindCarouselPanel(child);
                if (panel != null)
                {
                    return panel;
                }
            }
            return null;
        }
    }

    public class RadCarouselPanel : Panel
    {
        public static readonly RoutedEvent IsAnimatingChangedEvent = EventManager.RegisterRoutedEvent(
            "IsAnimatingChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RadCarouselPanel));

        // Index of the item at the panel's left edge as drawn; slides towards HorizontalOffset.
        private static readonly DependencyProperty PositionProperty = DependencyProperty.Register(
            "Position", typeof(double), typeof(RadCarouselPanel),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsArrange));

        public RadCarouselPanel()
        {
            this.ClipToBounds = true;
        }

        public event RoutedEventHandler IsAnimatingChanged
        {
            add { this.AddHandler(IsAnimatingChangedEvent, value); }
            remove { this.RemoveHandler(IsAnimatingChangedEvent, value); }
        }

        public int ItemsPerPage { get; set; } = 2;

        /// <summary>
        /// Index of the first item shown.
        /// </summary>
        public double HorizontalOffset { get; private set; }

        /// <summary>
        /// The number of items.
        /// </summary>
        public double ExtentHeight
        {
            get { return this.InternalChildren.Count; }
        }

        public bool IsAnimating { get; private set; }

        /// <summary>
        /// Moves on by one page, no further than the last full page, and slides the items there.
        /// </summary>
        public void PageDown()
        {
            double target = Math.Min(this.HorizontalOffset + this.ItemsPerPage,
                Math.Max(0, this.ExtentHeight - this.ItemsPerPage));
            if (target <= this.HorizontalOffset)
            {
                return;
            }
            this.HorizontalOffset = target;
            DoubleAnimation slide = new DoubleAnimation(target, TimeSpan.FromSeconds(0.5));
            slide.Completed += delegate { this.SetIsAnimating(false); };
            this.SetIsAnimating(true);
            this.BeginAnimation(PositionProperty, slide);
        }

        private void SetIsAnimating(bool value)
        {
            this.IsAnimating = value;
            this.RaiseEvent(new RoutedEventArgs(IsAnimatingChangedEvent, this));
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement child in this.InternalChildren)
            {
                child.Measure(new Size(availableSize.Width / this.ItemsPerPage, availableSize.Height));
            }
            // Takes whatever space it is given.
            return new Size();
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            double itemWidth = finalSize.Width / this.ItemsPerPage;
            double position = (double)this.GetValue(PositionProperty);
            for (int i = 0; i < this.InternalChildren.Count; i++)
            {
                this.InternalChildren[i].Arrange(
                    new Rect((i - position) * itemWidth, 0, itemWidth, finalSize.Height));
            }
            return finalSize;
        }
    }
}
