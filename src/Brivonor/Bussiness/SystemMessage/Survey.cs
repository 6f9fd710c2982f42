using System;
using System.Windows.Forms;
using Brivonor.Bussiness.Controls;
using ClassLibrarySurveys;

namespace Brivonor.Bussiness.SystemMessage
{
    /// <summary>
    /// The user centre's questionnaire: when its settings (bussid 10013, sys_brivonor_Var) say one is
    /// due for this taxpayer ("survey" = "1"), FormSurvey opens after "survey_interval" milliseconds.
    /// </summary>
    public class Survey
    {
        private ClassUserInfo selfInfo;
        private Timer timer;

        public Survey(ClassUserInfo selfInfo)
        {
            this.selfInfo = selfInfo;
        }

        public void CheckSurvey()
        {
            string due, interval;
            if (!selfInfo.sys_brivonor_Var.TryGetValue("survey", out due) || due != "1") return;
            int ms;
            if (!selfInfo.sys_brivonor_Var.TryGetValue("survey_interval", out interval) || !int.TryParse(interval, out ms) || ms <= 0) ms = 60000;
            timer = new Timer();
            timer.Interval = ms;
            timer.Tick += delegate
            {
                StopTimer();
                new FormSurvey(selfInfo).ShowDialog();
            };
            timer.Start();
        }

        public void StopTimer()
        {
            if (timer == null) return;
            timer.Stop();
            timer.Dispose();
            timer = null;
        }
    }
}
