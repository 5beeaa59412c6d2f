// Stand-in for Prism 4's regions (Microsoft.Practices.Prism.Regions): a ContentControl or an
// ItemsControl named as a region with RegionManager.RegionName receives the views registered under
// that name, each built by the container, whether it was registered before or after the region
// appeared.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Unity;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>
    /// Records which view type is shown in which named region.
    /// </summary>
    public interface IRegionViewRegistry
    {
        void RegisterViewWithRegion(string regionName, Type viewType);
    }

    public class RegionViewRegistry : IRegionViewRegistry
    {
        private readonly IUnityContainer container;
        private readonly Dictionary<string, List<Type>> views = new Dictionary<string, List<Type>>();
        private readonly List<KeyValuePair<string, DependencyObject>> regions = new List<KeyValuePair<string, DependencyObject>>();

        public RegionViewRegistry(IUnityContainer container)
        {
            this.container = container;
        }

        public void RegisterViewWithRegion(string regionName, Type viewType)
        {
            List<Type> types;
            if (!views.TryGetValue(regionName, out types))
                views[regionName] = types = new List<Type>();
            types.Add(viewType);
            foreach (var region in regions.ToArray())
                if (region.Key == regionName)
                    AddView(region.Value, viewType);
        }

        /// <summary>
        /// Called when a control is named as a region: it receives the views already registered.
        /// </summary>
        public void AddRegion(string regionName, DependencyObject target)
        {
            regions.Add(new KeyValuePair<string, DependencyObject>(regionName, target));
            List<Type> types;
            if (views.TryGetValue(regionName, out types))
                foreach (Type viewType in types.ToArray())
                    AddView(target, viewType);
        }

        private void AddView(DependencyObject target, Type viewType)
        {
            object view = container.Resolve(viewType);
            var itemsControl = target as ItemsControl;
            if (itemsControl != null)
                itemsControl.Items.Add(view);
            else if (target is ContentControl)
                ((ContentControl)target).Content = view;
        }
    }

    /// <summary>
    /// The RegionName attached property; the bootstrapper sets Registry.
    /// </summary>
    public static class RegionManager
    {
        public static RegionViewRegistry Registry { get; set; }

        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(null, OnRegionNameChanged));

        public static void SetRegionName(DependencyObject target, string regionName)
        {
            target.SetValue(RegionNameProperty, regionName);
        }

        public static string GetRegionName(DependencyObject target)
        {
            return (string)target.GetValue(RegionNameProperty);
        }

        private static void OnRegionNameChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            if (Registry != null && e.NewValue != null)
                Registry.AddRegion((string)e.NewValue, target);
        }
    }
}
