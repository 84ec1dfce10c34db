/*
 * Gives a tree-window tab a pair of images, a 2D one in TabInnerImage and a 3D one in
 * TabOutterImage, built from BaseImagePath and BaseImageName. Subclasses set both fields and then
 * call SetDefaultImages; the order matters because the paths are built from the fields at that
 * moment. Mouse-enter and mouse-leave commands swap in option-specific images from a hovered
 * UiGroupCaption and then restore the defaults. The resource folder in each path is switched by
 * the global frame host type and tool, which are read every time a path is built.
 */
using PrineRia.Wpf.Extensions.Base;
using PrineRia.Wpf.Extensions.EventsHandlers.WeakAction;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using PrineRia.Revit.FramingExtensions4D;
using System;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// The image fields are plain public fields, so changing them later has no effect until one of
    /// the image setters runs again.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public string BaseImagePath = "";
        public string BaseImageName = "";
        

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        public MouseMoveChangeImageTabBase()
        {
        }

        /// <summary>
        /// Passes the add/remove actions and checks on to the base; the tab providers in this
        /// folder use the parameterless constructor instead.
        /// </summary>
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        /// <summary>
        /// With no suffix, BaseImageName "LConnectionTree_Tab2" gives LConnectionTree_Tab2_3D.png
        /// for the secondary image and LConnectionTree_Tab2_2D.png for the primary one.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// A non-blank parameter becomes a suffix: "SheathingDimensionsTree_Tab1" with "X" gives
        /// SheathingDimensionsTree_Tab1_3D_X.png, while a blank or whitespace parameter gives
        /// SheathingDimensionsTree_Tab1_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
                return;
            }
            TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }

        /// <summary>
        /// Only the leading resource folder is swapped, so subfolders and file names stay the same.
        /// A path that does not contain the exact prefix is returned unchanged. A wood frame
        /// without the steel tool also keeps the path as is.
        /// </summary>
        private string GetBaseImagePath()
        {
            // Example: with a wood frame and the steel tool,
            // ...\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\ becomes
            // ...\Resources\ImagesM\Tabs\L\Outer-Corner-Inner-Sheating\.
            string baseToReplace = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            // Paths under NonSheathingParts use their own prefix and parallel folders, because the
            // plain Images prefix is not a substring of those paths.
            if(BaseImagePath.Contains("NonSheathingParts"))
            {
                baseToReplace = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                
                // Any host type other than Wood_Frame uses the floor folders: metal for the steel
                // tool and wood otherwise.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != Frame.FrameHostType.Wood_Frame) 
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(baseToReplace, "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(baseToReplace, "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                    }
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(baseToReplace, "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            // Show images using other materials
            else if (GLOBAL_STATE.FRAME_HOST_TYPE != Frame.FrameHostType.Wood_Frame)
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(baseToReplace, "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                }
                else
                {
                    return BaseImagePath.Replace(baseToReplace, "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }
            }
            else if (GLOBAL_STATE.IsSteelTool())
            {
                return BaseImagePath.Replace(baseToReplace, "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
            }

            return BaseImagePath;
        }

        /// <summary>
        /// Built the same way as the secondary image, but with the _2D marker, and stored in
        /// TabInnerImage.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
                return;
            }
            TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }


        /// <summary>
        /// XmlIgnore keeps the command out of XML serialization. It is created lazily on the first
        /// get and can be replaced through the setter.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
                }
                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param) );
                }
                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Only a UiGroupCaption parameter changes the images; null or any other type leaves them
        /// as they are. Each blank image name on the caption falls back to that view's default, so
        /// a caption with only DisplayImage set resets the 3D image. An exception from either step
        /// is dropped, leaving whatever image was already set.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    if (param is UiGroupCaption optionData)
                    {
                        if (!string.IsNullOrWhiteSpace(optionData.DisplayImage))
                        {
                            SetPrimaryImage(optionData.DisplayImage);
                        }
                        else
                        { 
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(optionData.DisplayImageSecondary))
                        {
                            SetSecondaryImage(optionData.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Ignores its parameter and restores both default images.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
