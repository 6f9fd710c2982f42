using Brivonor.Bussiness.Controls;

namespace Brivonor.Bussiness.SystemMessage
{
    /// <summary>
    /// The user centre's questionnaires (FormSurvey). Checking for one that is due comes with the
    /// user-centre issue; until then there is none to show.
    /// </summary>
    public class Survey
    {
        private ClassUserInfo selfInfo;

        public Survey(ClassUserInfo selfInfo)
        {
            this.selfInfo = selfInfo;
        }

        public void CheckSurvey()
        {
        }

        public void StopTimer()
        {
        }
    }
}
