/*
 * Recolours a list of faces in the active document. BeginColoring packs the red, green and blue
 * values into one integer and makes sure a display state named by DisplayStateName exists in the
 * active configuration. It then gives each face a display-state-specific appearance with that
 * colour, applies the display state and redraws. With UseDisplayList false, the faces' own
 * material property arrays are edited instead and no display state is touched.
 */
namespace SWClient
{
    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;
    using System.Collections.Generic;
    using System;

    public class ColorFaces
    {
        /// <summary>
        /// Reused across calls: the state is created once per configuration, and later runs only
        /// update it.
        /// </summary>
        private string DisplayStateName = "CWTBMAutomation";
        private bool UseDisplayList = true;

        public void BeginColoring(double dColorR, double dColorG, double dColorB, ref IList<Face2> facelist)
        {
            ISldWorks app = CWSolidWorksTBMManager.GetSolidWorksApp();
            ModelDoc2 swDoc = app.ActiveDoc as ModelDoc2;
            if (swDoc != null)
            {
                Configuration swConfig = swDoc.GetActiveConfiguration() as Configuration;

                if (UseDisplayList)
                {
                    CreateDisplayState(swConfig);
                }

                // Red is the low byte, green the next and blue the third: 10, 20, 30 gives 10 +
                // 5120 + 1966080 = 1971210. The cast truncates the double sum.
                int col = (int)(dColorR + dColorG * 256.0 + dColorB * 256.0 * 256.0);

                ColorAllFaces(swDoc, ref facelist, col);

                if (UseDisplayList)
                {
                    // Applied after all faces are coloured, so the configuration shows the state
                    // that now holds the new appearances.
                    ActivateDisplayState(swConfig);
                }

                swDoc.GraphicsRedraw2();
            }
        }

        private void ColorAllFaces(ModelDoc2 modelDoc, ref IList<Face2> facesList, int faceColor)
        {
            ModelView swView = modelDoc.ActiveView as ModelView;
            // Graphics updates are suspended while faces are recoloured one by one and re-enabled
            // afterwards, even when a face fails.
            swView.EnableGraphicsUpdate = false;
            Face2 swFace;

            try
            {
                foreach (Face2 face in facesList)
                {
                    swFace = face;

                    if (UseDisplayList)
                    {
                        ChangeColorDisplayState(modelDoc, ref swFace, faceColor);
                    }
                    else
                    {
                        ChangeColorMatProps(modelDoc, swFace, faceColor);
                    }
                }
            }
            finally
            {
                swView.EnableGraphicsUpdate = true;
            }
        }

        private void CreateDisplayState(Configuration swConfig)
        {
            string[] ds = (string[])swConfig.GetDisplayStates();
            bool exists = false;

            // Every name is compared without stopping early; a single match prevents a second
            // state with the same name.
            foreach (string name in ds)
            {
                if (name == DisplayStateName)
                    exists = true;
            }

            if (!exists)
                swConfig.CreateDisplayState(DisplayStateName);
        }

        private void ActivateDisplayState(Configuration swConfig)
        {
            swConfig.ApplyDisplayState(DisplayStateName);
        }

        private void ChangeColorMatProps(ModelDoc2 swModelDoc, Face2 swFace, int col)
        {
            double red, green, blue;
            double[] props = GetMaterialProps(swModelDoc, ref swFace);
            // Integer division unpacks the channels: 1971210 / 65536 = 30 blue, the remainder 5130
            // / 256 = 20 green, and 5130 % 256 = 10 red. Each channel is then scaled to 0–1 for
            // the first three slots of the material array.
            blue = col / 65536;
            green = (col % 65536) / 256;
            red = (col % 65536) % 256;
            props[0] = red / 255.0;
            props[1] = green / 255.0;
            props[2] = blue / 255.0;
            swFace.MaterialPropertyValues = props;
        }

        private void ChangeColorDisplayState(ModelDoc2 swModelDoc, ref Face2 swFace, int col)
        {
            try
            {
                swFace.RemoveMaterialProperty();
            }
            catch (Exception)
            {
                //do nothing, removing from faces not resulting in a color change can cause an error
            }

            ModelDocExtension ext = swModelDoc.Extension;

            Face2[] faces = new Face2[1];
            faces[0] = swFace;
            DisplayStateSetting swDSS = null;
            // The setting targets only the named display state, at part level, for this one face,
            // so the appearance written below affects nothing else.
            swDSS = ext.GetDisplayStateSetting((int)swDisplayStateOpts_e.swSpecifyDisplayState);
            swDSS.Option = (int)swDisplayStateOpts_e.swSpecifyDisplayState;
            string[] states = new string[1];
            states[0] = DisplayStateName;
            swDSS.Names = states;
            swDSS.PartLevel = true;
            swDSS.Entities = faces;

            AppearanceSetting swAppSet = null;
            AppearanceSetting[] Props = new AppearanceSetting[1];
            swAppSet = GetAppearance(swModelDoc, swFace, swDSS);
            // Only the colour is overwritten; the other lighting values come from GetAppearance.
            swAppSet.Color = col;
            Props[0] = swAppSet;
            ext.set_DisplayStateSpecMaterialPropertyValues(swDSS, Props);
            ext.set_Visibility(swDSS, (int)swVisibilityState_e.swVisibilityStateShown);
        }

        private AppearanceSetting GetAppearance(ModelDoc2 swModelDoc, Face2 swFace, DisplayStateSetting swDSS)
        {
            ModelDocExtension ext = swModelDoc.Extension;

            Object appProps = null;
            Object[] appPropsArray = null;
            AppearanceSetting swAppSet = null;
            appProps = ext.get_DisplayStateSpecMaterialPropertyValues(swDSS);
            appPropsArray = (object[])appProps;
            // Only the first returned setting is used, matching the single face in swDSS.
            swAppSet = (AppearanceSetting)appPropsArray[0];

            // A colour of -1 leads to seeding the appearance's lighting fields from the face's
            // material array, using indexes 4 to 8.
            if (swAppSet.Color == -1)
            {
                double[] props = GetMaterialProps(swModelDoc, ref swFace);
                swAppSet.BlurryReflection = false;
                swAppSet.Diffuse = props[4];
                swAppSet.Luminous = props[8];
                swAppSet.Reflection = props[6];
                swAppSet.Reflection = 0;
                swAppSet.Specular = props[5];
                swAppSet.Transparent = props[7];
                swAppSet.SpecularSpread = 0.5;
            }

            return swAppSet;
        }

        private double[] GetMaterialProps(ModelDoc2 swModelDoc, ref Face2 swFace)
        {
            Object faceProps = null;
            try
            {
                faceProps = swFace.MaterialPropertyValues;
            }
            catch (Exception)
            {
                //There is an undocumented issue with this call tht can cause a crash. Do nothing and call next method
            }
            // When the face read throws or returns null, the document-wide material values are
            // used instead.
            if (faceProps == null)
            {
                faceProps = swModelDoc.MaterialPropertyValues;
            }

            double[] props = (double[])faceProps;
            return props;
        }
    }
}
