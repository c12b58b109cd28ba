/*
 * Lets a RadToolBarTray be filled from a bound collection through the attached ItemsSource
 * property. On a change, the callback makes sure the tray has one helper instance stored in a
 * private attached property, clears the tray and unsubscribes from the old collection. It then
 * builds one element per item from the tray's ItemTemplate, with that item as DataContext. If the
 * new collection raises CollectionChanged, the stored helper keeps the tray's items in step with
 * later adds, removes and resets; the static constructor registers both properties first.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Telerik.Windows.Controls;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public partial class ToolbarTrayExtensions
    {
        public static readonly DependencyProperty ItemsSourceProperty;

        /// <summary>
        /// Holds the tray's helper so every change reuses the same instance; unsubscribing from an
        /// old collection only matches because its delegate targets that same helper.
        /// </summary>
        private static readonly DependencyProperty ToolbarTrayExtensionsProperty;

        private readonly RadToolBarTray _toolbarTray;

        private ToolbarTrayExtensions(RadToolBarTray toolbarTray)
        {
            _toolbarTray = toolbarTray;
        }

       [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumerable GetItemsSource(DependencyObject obj)
        {
          return obj.GetValue(ToolbarTrayExtensions.ItemsSourceProperty) as IEnumerable;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetItemsSource(DependencyObject obj, IEnumerable value)
        {
          obj.SetValue(ToolbarTrayExtensions.ItemsSourceProperty, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ToolbarTrayExtensions GetToolbarTrayExtensions(DependencyObject obj)
        {
          return obj.GetValue(ToolbarTrayExtensions.ToolbarTrayExtensionsProperty) as ToolbarTrayExtensions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetToolbarTrayExtensions(DependencyObject obj, ToolbarTrayExtensions value)
        {
          obj.SetValue(ToolbarTrayExtensions.ToolbarTrayExtensionsProperty, value);
        }

       [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ItemsSourceChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
          // The cast throws for any owner that is not a RadToolBarTray, so the property only works
          // there.
          RadToolBarTray radToolBarTray = (RadToolBarTray) o;
          ToolbarTrayExtensions trayExtensions = ToolbarTrayExtensions.GetToolbarTrayExtensions(radToolBarTray);
          if (trayExtensions == null)
          {
            trayExtensions = new ToolbarTrayExtensions(radToolBarTray);
            ToolbarTrayExtensions.SetToolbarTrayExtensions(radToolBarTray, trayExtensions);
          }
          if (e.OldValue != null)
          {
            // Items are cleared only when a previous source existed; setting null then returns
            // below, leaving an empty tray.
            radToolBarTray.Items.Clear();
            if (e.OldValue is INotifyCollectionChanged)
              (e.OldValue as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(trayExtensions.ItemsSource_CollectionChanged);
          }
          if (e.NewValue == null)
            return;
          foreach (object current in (IEnumerable) e.NewValue)
            radToolBarTray.Items.Add(ToolbarTrayExtensions.GenerateItemContainer(current, radToolBarTray.ItemTemplate));
          if (e.NewValue is INotifyCollectionChanged)
            (e.NewValue as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(trayExtensions.ItemsSource_CollectionChanged);
        }

       [MethodImpl(MethodImplOptions.NoInlining)]
        private static FrameworkElement GenerateItemContainer(object dataItem, DataTemplate template)
        {
          // Each call loads a fresh copy of the template; it needs a non-null ItemTemplate whose
          // root is a FrameworkElement, or this throws.
          FrameworkElement frameworkElement = (FrameworkElement) template.LoadContent();
          frameworkElement.DataContext = dataItem;
          return frameworkElement;
        }

       [MethodImpl(MethodImplOptions.NoInlining)]
        private void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
          if (e.OldItems != null)
          {
            foreach (object item in e.OldItems)
            {
              // Matches by reference equality on DataContext and removes only the first container
              // found for each old item.
              FrameworkElement frameworkElement = this._toolbarTray.Items.OfType<FrameworkElement>().FirstOrDefault<FrameworkElement>(el => el.DataContext == item);
              if (frameworkElement != null)
                this._toolbarTray.Items.Remove(frameworkElement);
            }
          }
          if (e.NewItems != null)
          {
            // New containers are appended at the end; NewStartingIndex is not used, so an inserted
            // or moved item's element goes last.
            foreach (object current in e.NewItems)
              this._toolbarTray.Items.Add(ToolbarTrayExtensions.GenerateItemContainer(current, this._toolbarTray.ItemTemplate));
          }
          // A Reset from clearing an ObservableCollection carries no old or new items, so only
          // this clear runs.
          if (e.Action == NotifyCollectionChangedAction.Reset)
            this._toolbarTray.Items.Clear();
        }

       [MethodImpl(MethodImplOptions.NoInlining)]
        static ToolbarTrayExtensions()
        {
            ToolbarTrayExtensions.ItemsSourceProperty = DependencyProperty.RegisterAttached(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2992), typeof(IEnumerable), typeof(ToolbarTrayExtensions), new PropertyMetadata(new PropertyChangedCallback(ToolbarTrayExtensions.ItemsSourceChanged)));
            ToolbarTrayExtensions.ToolbarTrayExtensionsProperty = DependencyProperty.RegisterAttached(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2996), typeof(ToolbarTrayExtensions), typeof(ToolbarTrayExtensions));
        }
    }
}
