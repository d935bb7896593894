/*
 * Holds one paper review as a single flat record: six required identity fields, twelve optional
 * numbered sections each paired with a free-text comment, an editor comment and a submission date.
 * DisplayName supplies the form labels, and Required supplies the messages that MVC model
 * validation reports. The save action checks those messages through ModelState before inserting.
 */
namespace WebApplication1.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class Table
    {
        /// <summary>
        /// Record key; the save action excludes it from binding, so a posted form cannot choose it.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings, and adds this
        /// message to ModelState.
        /// </summary>
        [DisplayName("Paper Title:")]
        [Required(ErrorMessage = "Paper Title is a required field")]
        public string paperTitle { get; set; }

        [DisplayName("Paper No.:")]
        [Required(ErrorMessage = "Paper No. is a required field")]
        public string paperNo { get; set; }

        [DisplayName("Reviewer Name:")]
        [Required(ErrorMessage = "Reviewer Name. is a required field")]
        public string name { get; set; }

        [DisplayName("Reviewer Email: ")]
        [Required(ErrorMessage = "Reviewer Email is a required field")]
        public string email { get; set; }

        [DisplayName("Designation:")]
        [Required(ErrorMessage = "Designation is a required field")]
        public string designation { get; set; }

        [DisplayName("Affiliation:")]
        [Required(ErrorMessage = "Affiliation is a required field")]
        public string affiliation { get; set; }

        /// <summary>
        /// Numbered sections carry no Required attribute, so any of them may be left null; each is
        /// followed by a matching _comment property.
        /// </summary>
        [DisplayName("1. Title:")]
        public string title { get; set; }

        /// <summary>
        /// Every comment property shares this label, so only the property name ties it to its
        /// section.
        /// </summary>
        [DisplayName("Comments:")]
        public string title_comment { get; set; }

        /// <summary>
        /// The @ prefix lets the C# keyword abstract serve as the property name.
        /// </summary>
        [DisplayName("2. Abstract:")]
        public string @abstract { get; set; }

        [DisplayName("Comments:")]
        public string abstract_comment { get; set; }

        [DisplayName("3. Introduction:")]
        public string introduction { get; set; }

        [DisplayName("Comments:")]
        public string introduction_comment { get; set; }

        [DisplayName("4. Literature Review:")]
        public string literature_review { get; set; }

        [DisplayName("Comments:")]
        public string literature_review_comment { get; set; }

        [DisplayName("5. Research question:")]
        public string research_question { get; set; }

        [DisplayName("Comments:")]
        public string research_question_comment { get; set; }

        [DisplayName("6. Methodology:")]
        public string methodology { get; set; }

        [DisplayName("Comments:")]
        public string methodology_comment { get; set; }

        [DisplayName("7. Style and language:")]
        public string style_and_language { get; set; }

        [DisplayName("Comments:")]
        public string style_and_language_comment { get; set; }

        [DisplayName("8. Results:")]
        public string results { get; set; }

        [DisplayName("Comments:")]
        public string results_comment { get; set; }

        [DisplayName("9. Discussion:")]
        public string discussion { get; set; }

        [DisplayName("Comments:")]
        public string discussion_comment { get; set; }

        [DisplayName("10. Conclusion:")]
        public string conclusion { get; set; }

        [DisplayName("Comments:")]
        public string conclusion_comment { get; set; }

        [DisplayName("11. References:")]
        public string references { get; set; }

        [DisplayName("Comments:")]
        public string references_comment { get; set; }

        [DisplayName("12. Final Recommendation:")]
        public string final_recommendation { get; set; }

        [DisplayName("Comments:")]
        public string final_recommendation_comment { get; set; }

        [DisplayName("Editor Comment:")]
        public string editor_comment { get; set; }

        /// <summary>
        /// Has no label or validation; the save action sets it to the current local date with the
        /// time part zeroed, overwriting any posted value.
        /// </summary>
        public DateTime? submission_date { get; set; }
    }
}
