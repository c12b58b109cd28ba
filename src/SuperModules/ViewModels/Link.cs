/*
 * Link view model that adds start and end points, which DiagramGraphSource saves and restores in
 * place of node keys.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public class Link : LinkViewModelBase<NodeViewModelBase>
    {
        /// <summary>
        /// Each setter raises PropertyChanged only when the point actually changes, so assigning
        /// the same value sends no notification.
        /// </summary>
        public Point StartPointVM
        {
            get
            {
                return startPointVM;
            }
            set
            {
                if (startPointVM != value)
                {
                    startPointVM = value;
                    OnPropertyChanged("StartPointVM");
                }
            }
        }

        public Point EndPointVM
        {
            get
            {
                return endPointVM;
            }
            set
            {
                if (endPointVM != value)
                {
                    endPointVM = value;
                    OnPropertyChanged("EndPointVM");
                }
            }
        }
        public Link()
        {
        }

        private Point startPointVM;

        private Point endPointVM;
    }
}
