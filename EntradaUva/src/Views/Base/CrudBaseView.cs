/*
 * Base page whose toolbar is kept in step with two bindable properties. A change to
 * CustomToolbarItems or AllowDelete goes through ToolbarItemsChanged to SetToolbarItems. That
 * method clears the toolbar and rebuilds it in a fixed order: Save, then Delete when allowed, then
 * the custom items. The built-in items get their commands by binding, so the binding context must
 * expose SaveCommand and, for deletion, RemoveCommand.
 */
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;

using Rendara.XamarinViews;
using EntradaUva.Extensions.ImageResource;
using EntradaUva.Extensions.Resource;

namespace EntradaUva.Views.Base
{
    public class CrudBaseView : ViewBase
    {
        #region constructors
        public CrudBaseView()
        {
            CreateBaseControls(Content);
            // Both properties still hold their defaults here (null and false), so this first build
            // yields only the Save item.
            SetToolbarItems(CustomToolbarItems);
        }
        #endregion constructors
        
        #region properties

        /// <summary>
        /// Replacing the list triggers a rebuild; adding to or removing from the same list instance
        /// does not, because the stored reference is unchanged.
        /// </summary>
        public static readonly BindableProperty CustomToolbarItemsProperty =
            BindableProperty.Create(nameof(CustomToolbarItems), typeof(List<ToolbarItem>), typeof(CrudBaseView), null, propertyChanged: ToolbarItemsChanged);

        public List<ToolbarItem> CustomToolbarItems
        {
            get => (List<ToolbarItem>)GetValue(CustomToolbarItemsProperty);
            set
            {
                SetValue(CustomToolbarItemsProperty, value);
                OnPropertyChanged(nameof(CustomToolbarItems));
            }
        }

        public static readonly BindableProperty AllowDeleteProperty =
            BindableProperty.Create(nameof(AllowDelete), typeof(bool), typeof(CrudBaseView), false, propertyChanged: ToolbarItemsChanged);

        public bool AllowDelete
        {
            get => (bool)GetValue(AllowDeleteProperty);
            set
            {
                SetValue(AllowDeleteProperty, value);
                OnPropertyChanged(nameof(AllowDelete));
            }
        }

        /// <summary>
        /// Shared by both properties, so the custom items are read from the view itself rather
        /// than from newValue, keeping them in the rebuilt toolbar when AllowDelete changes.
        /// </summary>
        private static void ToolbarItemsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CrudBaseView;
            view?.SetToolbarItems(view.CustomToolbarItems);
        }

        private void SetToolbarItems(List<ToolbarItem> items)
        {
            // Clearing first keeps repeated rebuilds from stacking duplicate items.
            ToolbarItems.Clear();
            SetCrudItems();
            SetCustomItems(items);
        }

        private void SetCustomItems(List<ToolbarItem> items)
        {
            // Items are appended in list order after the built-in ones; a null or empty list adds
            // nothing.
            if (items != null && items.Any())
            {
                items.ForEach(o =>
                {
                    ToolbarItems.Add(o);
                });
            }
        }

        private void SetCrudItems()
        {
            AddToolbarItem("Save", "SaveCommand");
            if (AllowDelete)
            {
                AddToolbarItem("Delete", "RemoveCommand");
            }
        }

        private void AddToolbarItem(string imageResourceName, string commandName)
        {
            var resourceHelper = new ResourceHelper();

            var toolbarItem = new ToolbarItem
            {
                Order = ToolbarItemOrder.Primary,
                Priority = 0,
                IconImageSource = ImageResourceApp.GetImage((FileImageSource)resourceHelper.GetResourceValue(imageResourceName)),
            };
            // The command is resolved by this property name on the item's binding context rather
            // than passed in directly.
            toolbarItem.SetBinding(ToolbarItem.CommandProperty, commandName);
            ToolbarItems.Add(toolbarItem);
        }

        #endregion properties
    }
}
