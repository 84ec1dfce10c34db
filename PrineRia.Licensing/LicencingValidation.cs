/*
 * Runs a start-up action only when the licence check returns true, showing any exception from the
 * check or the start-up through ExceptionHandler.
 */
using Ac.Gui.Forms;
using PrineRia.Revit.Extentions;
using System;

namespace PrineRia.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // The check callback is passed on unchanged; startProtected is never called when
                // validation fails.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                    startProtected();
            }
            catch (Exception e)
            {
                ExceptionHandler.Show(e);
            }
        }
    }
}
