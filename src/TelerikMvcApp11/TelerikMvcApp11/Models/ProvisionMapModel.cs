/*
 * Data shapes the grid binds and serializes: a provision map row with scheduling, term and pricing
 * fields, plus its students, each reduced to an ID and display text.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TelerikMvcApp11.Models
{
    public class ProvisionMapModel
    {
        public Guid ID { get; set; }
        public int CohortNumber { get; set; }
        /// <summary>
        /// Lets model binding accept markup in Details instead of failing request validation.
        /// </summary>
        [AllowHtml]
        public string Details { get; set; }
        public DateTime EndDate { get; set; }
        public int EndTerm { get; set; }
        public int GroupSize { get; set; }
        public double HourlyRate { get; set; }
        public DateTime LengthOfSession { get; set; }
        public string Name { get; set; }
        public int NumberOfSessions { get; set; }
        public DateTime StartDate { get; set; }
        public int StartTerm { get; set; }
        public int Wave { get; set; }
        public List<BasicStudentProvisionMapModel> StudentList { get; set; }
    }

    public class BasicStudentProvisionMapModel
    {
        public string ID { get; set; }
        public string Text { get; set; }
    }
}
