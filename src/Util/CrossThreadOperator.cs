/*
 * Lets code running off the UI thread set text, visibility, enabled state, images, progress bar
 * value and style, horizontal position, tag and cursor on a form's controls. Each public setter
 * has the same shape: it asks fnGetInvoker which control to test. When that control reports
 * InvokeRequired, the setter calls Invoke with a delegate to itself, so the same method runs again
 * on the owning thread and takes the direct branch. The wrapped form is fixed at creation and is
 * consulted only when a control lacks a handle. Every exception is logged and swallowed, so
 * callers get no signal that a change failed.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RenneNo.Core.Logging;

namespace RenneNo.Winforms.Util
{
    /// <summary>
    /// Wraps one form so worker threads can change its controls; every call is marshalled through
    /// the control's Invoke onto the thread that owns it.
    /// </summary>
    public class CrossThreadOperator
    {
        /// <summary>
        /// Each delegate type mirrors the parameter list of one public setter, so that setter's
        /// method group can be assigned to it and passed to Control.Invoke.
        /// </summary>
        private delegate void delegateCenterAlignControl(Control controlToAlignToCenter, Control controlParent);
        private delegate void delegateChangeCursorControl(Control control, Cursor cursor);
        private delegate void delegateChangeImage(PictureBox pictureBox, Image image);
        private delegate void delegateChangeProgressBarStyle(ProgressBar progressBar, ProgressBarStyle style);
        private delegate void delegateChangeProgressBarValue(ProgressBar progressBar, int iValue);
        private delegate void delegateChangeStateControl(Control control, bool bState);
        private delegate void delegateChangeTagControl(Control control, object objTag);
        private delegate void delegateChangeText(Control control, string strTextToWrite);
        private delegate void delegateChangeVisibility(Control control, bool bVisibility);

        /// <summary>
        /// Read only by fnGetInvoker, as the fallback target when a control has no handle yet.
        /// </summary>
        private Form form;

        private CrossThreadOperator(Form form)
        {
            this.form = form;
        }

        /// <summary>
        /// Returns null for a null form rather than throwing, so callers must check the result
        /// before use.
        /// </summary>
        public static CrossThreadOperator GetCrossThreadOperator(Form form)
        {
            try
            {
                if (form != null)
                {
                    return new CrossThreadOperator(form);
                }

                return null;
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
                return null;
            }
        }

        /// <summary>
        /// The control to invoke through: the control, or its form while only the form has a handle
        /// (Mono answers InvokeRequired false for a control without one, e.g. a hidden control, and
        /// a worker would then create its handle on the worker's thread).
        /// </summary>
        private Control fnGetInvoker(Control control)
        {
            // Cases: if the control has a handle, the control is used. If the control has none but
            // the form has one, the form is used so the call is marshalled to the form's thread.
            // If neither has a handle, the control is used.
            return control.IsHandleCreated || !form.IsHandleCreated ? control : form;
        }

        public void fnWriteThreadSafeTextToControl(Control controlToWriteOn, string strTextToWrite)
        {
            try
            {
                // Each method tests InvokeRequired on the control (on its form while it has no handle,
                // see fnGetInvoker) and invokes through the same:
                // under Mono a form started from its Load has no creator thread yet, and invoking
                // through it would re-enter the method on the worker without end.
                if (fnGetInvoker(controlToWriteOn).InvokeRequired)
                {
                    // Invoke is synchronous. It runs this method again on the owning thread with
                    // the array unpacked as its two arguments, and returns only after the text is
                    // set, so the worker's next call sees the change. Because that inner call has
                    // its own try/catch, a failure there is logged on the UI thread and Invoke
                    // returns normally.
                    delegateChangeText thistoWriteText = fnWriteThreadSafeTextToControl;
                    fnGetInvoker(controlToWriteOn).Invoke(thistoWriteText, new object[]{controlToWriteOn, strTextToWrite});
                }
                else
                {
                    controlToWriteOn.Text = strTextToWrite;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        public void fnThreadSafeChangeVisibilityControl(Control controlToChangeVisibility, bool bVisibility)
        {
            try
            {
                // Showing a control can create its window handle, which must happen on the thread
                // that owns the form.
                if (fnGetInvoker(controlToChangeVisibility).InvokeRequired)
                {
                    delegateChangeVisibility thisToWriteVisibility = fnThreadSafeChangeVisibilityControl;
                    fnGetInvoker(controlToChangeVisibility).Invoke(thisToWriteVisibility, new object[]{controlToChangeVisibility, bVisibility});
                }
                else
                {
                    controlToChangeVisibility.Visible = bVisibility;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        public void fnThreadSafeChangeStateControl(Control controlToChangeState, bool bState)
        {
            try
            {
                // Enabled is set directly once on the owning thread; as WinForms does for Enabled,
                // disabling a container also disables the controls inside it.
                if (fnGetInvoker(controlToChangeState).InvokeRequired)
                {
                    delegateChangeStateControl thisToWriteState = fnThreadSafeChangeStateControl;
                    fnGetInvoker(controlToChangeState).Invoke(thisToWriteState, new object[]{controlToChangeState, bState});
                }
                else
                {
                    controlToChangeState.Enabled = bState;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }


        public void fnChangeThreadSafeImage(PictureBox pictureToChangeImageOf, Image imageToChangeTo)
        {
            try
            {
                if (fnGetInvoker(pictureToChangeImageOf).InvokeRequired)
                {
                    delegateChangeImage imageHandler = fnChangeThreadSafeImage;
                    fnGetInvoker(pictureToChangeImageOf).Invoke(imageHandler, new object[]{pictureToChangeImageOf, imageToChangeTo});
                }
                else
                {
                    // Passing null clears the picture box.
                    pictureToChangeImageOf.Image = imageToChangeTo;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }


        /// <summary>
        /// Adds iValue to the current value, except that an iValue equal to Minimum or Maximum is
        /// taken as a jump to that bound, and sums at or above Maximum are capped. Example with
        /// Minimum 0, Maximum 100 and Value 40: iValue 25 gives 65, and iValue 70 gives 110, capped
        /// to 100. iValue 100 jumps to 100, and iValue 0 resets to 0 instead of leaving 40.
        /// </summary>
        public void fnIncrementThreadSafeProgressBarValue(ProgressBar progressBarToChangeValueOf, int iValue)
        {
            try
            {
                if (fnGetInvoker(progressBarToChangeValueOf).InvokeRequired)
                {
                    delegateChangeProgressBarValue progressbarValueSetter = fnIncrementThreadSafeProgressBarValue;
                    fnGetInvoker(progressBarToChangeValueOf).Invoke(progressbarValueSetter, new object[]{progressBarToChangeValueOf, iValue});
                }
                else
                {
                    int iNewValue = progressBarToChangeValueOf.Value + iValue;
                    // The bound tests compare the increment itself, not the sum, and come before
                    // the range check, so they win even when the sum would be in range.
                    if (iValue == progressBarToChangeValueOf.Minimum)
                    {
                        progressBarToChangeValueOf.Value = progressBarToChangeValueOf.Minimum;
                    }
                    else if (iValue == progressBarToChangeValueOf.Maximum)
                    {
                        progressBarToChangeValueOf.Value = progressBarToChangeValueOf.Maximum;
                    }
                    else if (iNewValue < progressBarToChangeValueOf.Maximum)
                    {
                        // Only the upper bound is checked here. A negative iValue that drops the
                        // sum below Minimum makes the Value setter throw
                        // ArgumentOutOfRangeException, which the catch logs while the value stays
                        // unchanged.
                        progressBarToChangeValueOf.Value = iNewValue;
                    }
                    else
                    {
                        progressBarToChangeValueOf.Value = progressBarToChangeValueOf.Maximum;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }


        public void fnThreadSafeProgressBarStyle(ProgressBar progressBarToChangeStyleOf, ProgressBarStyle style)
        {
            try
            {
                if (fnGetInvoker(progressBarToChangeStyleOf).InvokeRequired)
                {
                    delegateChangeProgressBarStyle progressbarStyleHandler = fnThreadSafeProgressBarStyle;
                    fnGetInvoker(progressBarToChangeStyleOf).Invoke(progressbarStyleHandler, new object[]{progressBarToChangeStyleOf, style});
                }
                else
                {
                    // Marquee style animates regardless of Value, while Blocks and Continuous show
                    // the value set by the increment method.
                    progressBarToChangeStyleOf.Style = style;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }


        public void fnThreadSafeCenterAlignControl(Control controlToAlignCenter, Control controlParent)
        {
            try
            {
                if (fnGetInvoker(controlToAlignCenter).InvokeRequired)
                {
                    delegateCenterAlignControl alignHandler = fnThreadSafeCenterAlignControl;
                    fnGetInvoker(controlToAlignCenter).Invoke(alignHandler, new object[]{controlToAlignCenter, controlParent});
                }
                else
                {
                    // Centres horizontally only; Top is untouched. Integer division rounds down: a
                    // 401-wide parent and a 150-wide control give Left 125. A 100-wide parent and
                    // a 160-wide control give Left -30.
                    controlToAlignCenter.Left = (controlParent.Width - controlToAlignCenter.Width) / 2;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }


        public void fnThreadSafeChangeTagControl(Control controlToChangeTagOf, object objTag)
        {
            try
            {
                if (fnGetInvoker(controlToChangeTagOf).InvokeRequired)
                {
                    delegateChangeTagControl tagHandler = fnThreadSafeChangeTagControl;
                    fnGetInvoker(controlToChangeTagOf).Invoke(tagHandler, new object[]{controlToChangeTagOf, objTag});
                }
                else
                {
                    // Tag accepts any object, null included; nothing in this class reads it back.
                    controlToChangeTagOf.Tag = objTag;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }

        public void fnThreadSafeChangeCursorControl(Control controlToChangeCursorOf, Cursor cursorToChangeTo)
        {
            try
            {
                if (fnGetInvoker(controlToChangeCursorOf).InvokeRequired)
                {
                    delegateChangeCursorControl cursorHandler = fnThreadSafeChangeCursorControl;
                    fnGetInvoker(controlToChangeCursorOf).Invoke(cursorHandler, new object[]{controlToChangeCursorOf, cursorToChangeTo});
                }
                else
                {
                    // Cursor is an ambient property, so a cursor set on a form applies to every
                    // child without its own, and passing the form with a wait cursor affects the
                    // whole window.
                    controlToChangeCursorOf.Cursor = cursorToChangeTo;
                }
            }
            catch (Exception ex)
            {
                LogHelper.fnLogException(string.Format("{0}.{1}", MethodBase.GetCurrentMethod().DeclaringType.ToString(), MethodBase.GetCurrentMethod().Name), ex);
            }
        }
    }
}
