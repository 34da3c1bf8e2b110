/*
 * Fills a RadCarousel with sample messages and pages through it on its own after loading. A
 * three-second DispatcherTimer pages down and then stops. The panel's IsAnimatingChanged event
 * starts the timer again when the scroll animation ends, while runInitialAnimation is true. The
 * flag is cleared when the offset reaches the last page, which ends the cycle.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using Telerik.Windows.Controls;

namespace RadCarouselWpf_2009_Q217 {
    public partial class Window1 : Window {

        private DispatcherTimer timer;
        /// <summary>
        /// Set true on load and false at the end, and it decides whether the timer starts again.
        /// </summary>
        private bool runInitialAnimation = false;

        Message[] data = new Message[]
                {new Message { Sender = "cat@mail.example", Subject = "Cats are cool", Size = 100 },
                new Message { Sender = "mouse@mail.example", Subject = "Mice are cool", Size=100},
                new Message { Sender = "dog@mail.example", Subject = "Dogs are cool", Size= 100},
                new Message { Sender = "mouse2@mail.example", Subject = "2Mice are cool", Size=200},
                new Message { Sender = "dog2@mail.example", Subject = "2Dogs are cool", Size= 200},
                new Message { Sender = "mouse3@mail.example", Subject = "3Mice are cool", Size=300},
                new Message { Sender = "dog3@mail.example", Subject = "3Dogs are cool", Size= 300}};

        public Window1() {
            InitializeComponent();
            this.RadCarousel1.ItemsSource = data;            
        }

        private void timer_Tick(object sender, EventArgs e) {
            // If the panel is not found, the tick does nothing and the timer keeps running, so the
            // next tick tries again.
            RadCarouselPanel carouselPanel = this.RadCarousel1.FindCarouselPanel();
            if (carouselPanel != null)
            {
                carouselPanel.PageDown();
                // Stopping here makes the next page wait for the animation;
                // panel_IsAnimatingChanged starts the timer again.
                timer.Stop();
                if (this.HasReachedEnd())
                {
                    this.runInitialAnimation = false;
                }
            }

        }

        private bool HasReachedEnd()
        {
            // True when the offset has reached the last full page: ExtentHeight minus ItemsPerPage.
            return this.panel.HorizontalOffset == this.panel.ExtentHeight - this.panel.ItemsPerPage;
        }

        private RadCarouselPanel panel;

        private void RadCarousel1_Loaded(object sender, RoutedEventArgs e) {
            // Cached for HasReachedEnd and panel_IsAnimatingChanged.
            this.panel = this.RadCarousel1.FindCarouselPanel();
            this.timer = new DispatcherTimer();
            this.timer.Interval = TimeSpan.FromSeconds(3);
            this.timer.Tick += new EventHandler(this.timer_Tick);
            this.runInitialAnimation = true;
            this.timer.Start();
            this.panel.IsAnimatingChanged += new RoutedEventHandler(panel_IsAnimatingChanged);

        }

        void panel_IsAnimatingChanged(object sender, RoutedEventArgs e)
        {
            // Restarting only after the animation stops keeps the carousel from paging while it is
            // still moving.
            if (!this.panel.IsAnimating && this.runInitialAnimation)
            {
                this.timer.Start();
            }
        }
    }
}
