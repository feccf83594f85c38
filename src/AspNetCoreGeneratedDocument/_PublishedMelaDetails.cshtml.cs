#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;

    /// <summary>
    /// The Identifier metadata ties this class to the view path, which is how the view engine finds
    /// it for that view. CreateNewOnMetadataUpdate makes hot reload build a new type instead of
    /// patching this one in place.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Home/_PublishedMelaDetails.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Home__PublishedMelaDetails : Microsoft.AspNetCore.Mvc.Razor.RazorPage<System.Collections.Generic.IEnumerable<QualeLia.Abstraction.ViewDataModels.MelaDetails>>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The RazorInject properties are filled from dependency injection when the page is
        /// activated, before ExecuteAsync runs; private set keeps the page body from replacing
        /// them. SharedLocalizer supplies every column title, label and link text below.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Localization.IHtmlLocalizer<QualeLia.CommonResources> SharedLocalizer { get; private set; }
        /// <summary>
        /// Used once per row to build the asp-for model expression for the hidden input.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed to the page's model, IEnumerable of MelaDetails, so expressions built from it are
        /// rooted at the whole sequence, not at one item.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<System.Collections.Generic.IEnumerable<QualeLia.Abstraction.ViewDataModels.MelaDetails>> Html { get; private set; }
        #pragma warning restore 1998
        /// <summary>
        /// Holds the context of the tag-helper element currently being rendered; it is reassigned
        /// by each Begin and End pair.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Receives the text captured between BeginWriteTagHelperAttribute and
        /// EndWriteTagHelperAttribute, so it can be copied into a route value.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Stays null until the first tag-helper element in a render needs a scope manager.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The scope manager is created on first use only, so a render that emits no
                // tag-helper elements (empty or null model) never allocates one.
                if (__backed__tagHelperScopeManager == null)
                {
                    // The page's own StartTagHelperWritingScope and EndTagHelperWritingScope are
                    // handed over so that child content of a tag-helper element is written into a
                    // buffer, not straight to the response.
                    __backed__tagHelperScopeManager = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Each element gets a fresh helper from CreateTagHelper, which is stored here, so these
        /// fields only ever point at the helper of the element being processed.
        /// </summary>
        private Microsoft.AspNetCore.Mvc.TagHelpers.InputTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_InputTagHelper;
        private Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper;
        /// <summary>
        /// The static attribute objects are shared by every render of this page and by every row;
        /// they carry fixed names and values and are never changed here.
        /// </summary>
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("type", "hidden", Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new Microsoft.AspNetCore.Html.HtmlString("hdnEndDate"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// asp-controller is set to Home for all three anchor links; the asp-action attributes that
        /// follow choose MelaDetails, MelaRegistration or ViewDrawResult.
        /// </summary>
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-controller", "Home", Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_3 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-action", "MelaDetails", Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The title and class attributes are added as plain HTML attributes, so they are copied to
        /// the output unchanged and are not read by the AnchorTagHelper.
        /// </summary>
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_4 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("title", new Microsoft.AspNetCore.Html.HtmlString("વિગતો જુઓ"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_5 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new Microsoft.AspNetCore.Html.HtmlString("btn btn-primary mb-2"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_6 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-action", "MelaRegistration", Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_7 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("title", new Microsoft.AspNetCore.Html.HtmlString("અરજી કરો"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_8 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new Microsoft.AspNetCore.Html.HtmlString("btn btn-success"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_9 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-action", "ViewDrawResult", Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_10 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("title", new Microsoft.AspNetCore.Html.HtmlString("ડ્રો નું પરિણામ"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_11 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new Microsoft.AspNetCore.Html.HtmlString("btn btn-warning"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// A single runner processes every tag-helper context on this page, one element at a time.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page top to bottom: the header, then for each item a row whose
        /// tag-helper elements are each run through the Begin, configure, RunAsync, Write, End
        /// sequence, then the closing markup. The awaits are on tag-helper work only.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // This literal includes HTML comments, which are sent to the browser as part of the
            // markup; it ends inside the first header cell, so the next Write fills that cell.
            WriteLiteral("<!-- ======= Cta Section ======= -->\r\n<section id=\"cta\" class=\"cta\">\r\n    <div class=\"container-fluid pt-3\" data-aos=\"zoom-in\">\r\n\r\n        <!-- <div class=\"text-center\">\r\n          <h3>In an emergency? Need help now?</h3>\r\n          <p> Duis aute irure dolor in reprehenderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. Excepteur sint occaecat cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum.</p>\r\n          <a class=\"cta-btn scrollto\" href=\"#appointment\">Make an Make an Appointment</a>\r\n        </div> -->\r\n\r\n\r\n\r\n        <div class=\"row text-justify\">\r\n\r\n            <div class=\"col-md-12\" data-aos=\"fade-left\">\r\n\r\n                <h4 class=\"text-center mb-4\"><b>આવનાર મેળાની માહિતી</b></h4>\r\n\r\n                <div class=\"border1\">\r\n                    <!-- <h5 class=\"border border-light p-2 bg-warning mb-0 bg-opacity-10\"><b>આવનાર મેળાની માહિતી</b></h5> -->\r\n\r\n                    <div class=\"row m-0 small bg-black bg-opacity-25 py-2\">\r\n                        <div class=\"col\"><b>");
                       // Each header title is looked up by resource key; with the usual
                       // resource-based localizer, a missing key renders the key name itself, such
                       // as MelaName&Location.
                       Write(SharedLocalizer["MelaName&Location"]);
            WriteLiteral("</b></div>\r\n                        <div class=\"col\"><b>");
                       Write(SharedLocalizer["MelaOpenTime"]);
            WriteLiteral("</b></div>\r\n                        <div class=\"col\"><b>");
                       Write(SharedLocalizer["MelaRegTime"]);
            WriteLiteral("</b></div>\r\n                        <div class=\"col\"><b>");
                       Write(SharedLocalizer["DrawDateTime_H"]);
            WriteLiteral("</b></div>\r\n                        <div class=\"col\"><b>");
                       Write(SharedLocalizer["TotalStall"]);
            WriteLiteral("</b></div>\r\n                        <div class=\"col\"><b>");
                       Write(SharedLocalizer["TotalApplication_H"]);
            WriteLiteral("</b></div>\r\n                        <div class=\"col\"><b>");
                       Write(SharedLocalizer["RemainingTime_H"]);
            WriteLiteral("</b></div>\r\n                        <div class=\"col\"><b>");
                       Write(SharedLocalizer["MoreDetails"]);
            // The row container has a fixed height of 60vh and scrolls vertically, so a long list
            // does not stretch the page.
            WriteLiteral("</b></div>\r\n                    </div>\r\n\r\n                    <div class=\"custom_scroll small drawTable2\" style=\"height: 60vh; overflow-y: auto;\">\r\n\r\n");
                         // When the model is null or has no items, no rows are written, and the
                         // output is only the header row followed by an empty scroll container.
                         if (Model != null && Model.Count() > 0)
                        {
                            // cnt numbers the rows from zero and is used only to make each
                            // countdown element's id distinct.
                            int cnt = 0;
                             foreach (var item in Model)
                            {
            WriteLiteral(@"                                <div class=""row m-0"">
                                    <div class=""col"">
                                        <span class=""font-600"">");
                                                          // Write HTML-encodes plain values, so markup
                                                          // characters in a name or location are shown as
                                                          // text.
                                                          Write(item.MelaName);
            WriteLiteral("</span>\r\n                                        <small class=\"d-block mt-1\">");
                                                               Write(item.MelaLocation);
            WriteLiteral(@"</small>
                                    </div>
                                    <div class=""col"">
                                        <small class=""d-block font-weight-bold text-left"">તારીખ:</small>
                                        ");
                                   // Convert.ToDateTime is applied to each date before formatting;
                                   // a boxed null becomes DateTime.MinValue and would print as
                                   // 01/01/0001. The slash in the format is the current culture's
                                   // date separator, not a fixed character.
                                   Write(Convert.ToDateTime(item.MelaStartDate).ToString("dd/MM/yyyy"));
            WriteLiteral(" થી  ");
                                                                                                         Write(Convert.ToDateTime(item.MelaEndDate).ToString("dd/MM/yyyy"));
            WriteLiteral(@"
                                        <small class=""d-block font-600 font-weight-bold text-left"">સમય:</small>
                                        ");
                                   Write(item.MelaTime);
            WriteLiteral("\r\n                                    </div>\r\n                                    <div class=\"col\">\r\n                                        ");
                                   // The registration window and the draw time include a 24-hour
                                   // time, so 2:30 PM on 5 March 2024 prints as 05/03/2024 14:30.
                                   Write(Convert.ToDateTime(item.RegistrationStartDate).ToString("dd/MM/yyyy HH:mm"));
            WriteLiteral(" થી  ");
                                                                                                                     Write(Convert.ToDateTime(item.RegistrationEndDate).ToString("dd/MM/yyyy HH:mm"));
            WriteLiteral(" સુધી\r\n                                    </div>\r\n                                    <div class=\"col\">\r\n                                        ");
                                   // Like the other date columns, this one shows one timestamp per
                                   // row; there is no timezone conversion, so the value prints as
                                   // stored.
                                   Write(Convert.ToDateTime(item.DrawDateTime).ToString("dd/MM/yyyy HH:mm"));
            WriteLiteral("\r\n                                    </div>\r\n                                    <div class=\"col text-center\">\r\n                                        ");
                                   Write(item.TotalStall);
            WriteLiteral("\r\n                                    </div>\r\n                                    <div class=\"col text-center\">\r\n                                        ");
                                   Write(item.TotalRegistration);
            WriteLiteral("\r\n                                    </div>\r\n                                    <div class=\"col-2 text-center\">\r\n                                        <div class=\"indexTimer\">\r\n                                            <div id=\"timer\">\r\n                                                <div class=\"countdown\"");
            // Builds the countdown div's id attribute from two parts: the literal prefix
            // js-countdown- and the row counter.
            BeginWriteAttribute("id", " id=\"", 4326, "\"", 4348, 2);
            WriteAttributeValue("", 4331, "js-countdown-", 4331, 13, true);
// For the third row cnt is 2, so the attribute becomes id="js-countdown-2".
WriteAttributeValue("", 4344, cnt, 4344, 4, false);
            EndWriteAttribute();
            WriteLiteral(">\r\n                                                    ");
            // Begin pushes a new execution context for a self-closing input element; the empty
            // delegate is the child content, and there is none.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("input", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "733b8976c47d9554ae1f6dda2a08ab68ce41562e1657770a193d839eaa0776c617720", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_InputTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.InputTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_InputTagHelper);
            // InputTypeName is set from the type attribute, so the helper renders a hidden input
            // rather than choosing a type from the bound property.
            __Microsoft_AspNetCore_Mvc_TagHelpers_InputTagHelper.InputTypeName = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // The expression ignores the __model parameter and reads the loop's current item, so
            // each row's hidden input carries that row's RegistrationEndDate, typed as a nullable
            // DateTime.
            __Microsoft_AspNetCore_Mvc_TagHelpers_InputTagHelper.For = ModelExpressionProvider.CreateModelExpression<System.Collections.Generic.IEnumerable<QualeLia.Abstraction.ViewDataModels.MelaDetails>, System.Nullable<System.DateTime>>(ViewData, __model => item.RegistrationEndDate);
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_InputTagHelper.For, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // The id is added as a plain HTML attribute, so it is already on the output when the
            // input helper runs, and the helper keeps it instead of generating an id from the
            // expression.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // RunAsync runs every tag helper in the context; this is where the input's name and
            // value attributes are produced.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper set the element's content, the child-content delegate is run to fill
            // it; for this input the delegate is empty.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Write sends the finished element to the page, and it must come before End, which
            // discards this context.
            Write(__tagHelperExecutionContext.Output);
            // End pops the element's context and hands back the enclosing one, so Begin and End
            // must stay paired for later elements to work.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The four countdown units each pair an empty timer div with a localized label: Day,
            // Hour, Minute and Second.
            WriteLiteral("\r\n                                                    <div class=\"countdown__item\">\r\n                                                        <div class=\"countdown__timer js-countdown-days\" aria-labelledby=\"day-countdown\">\r\n                                                        </div>\r\n                                                        <div class=\"countdown__label\" id=\"day-countdown\">");
                                                                                                     Write(SharedLocalizer["Day"]);
            WriteLiteral("</div>\r\n                                                    </div>\r\n                                                    <div class=\"countdown__item\">\r\n                                                        <div class=\"countdown__timer js-countdown-hours\" aria-labelledby=\"hour-countdown\">\r\n                                                        </div>\r\n                                                        <div class=\"countdown__label\" id=\"hour-countdown\">");
                                                                                                      Write(SharedLocalizer["Hour"]);
            WriteLiteral("</div>\r\n                                                    </div>\r\n                                                    <div class=\"countdown__item\">\r\n                                                        <div class=\"countdown__timer js-countdown-minutes\" aria-labelledby=\"minute-countdown\">\r\n                                                        </div>\r\n                                                        <div class=\"countdown__label\" id=\"minute-countdown\">");
                                                                                                       Write(SharedLocalizer["Minute"]);
            WriteLiteral("</div>\r\n                                                    </div>\r\n                                                    <div class=\"countdown__item\">\r\n                                                        <div class=\"countdown__timer js-countdown-seconds\" aria-labelledby=\"second-countdown\">\r\n                                                        </div>\r\n                                                        <div class=\"countdown__label\" id=\"second-countdown\">");
                                                                                                       Write(SharedLocalizer["Second"]);
            // This literal closes the countdown block and the column it sits in, then opens the
            // links column.
            WriteLiteral(@"</div>
                                                    </div>
                                                </div>

                                                <hr />
                                                
                                            </div>
                                        </div>
                                    </div>
                                    <div class=""col"">
                                        ");
            // The delegate holds the link's icon and localized text; it is only run later, by
            // SetOutputContentAsync, after the helper has set the link's attributes.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("a", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "733b8976c47d9554ae1f6dda2a08ab68ce41562e1657770a193d839eaa0776c622928", async() => {
                WriteLiteral("<i class=\"fa fa-info-circle me-1\" aria-hidden=\"true\"></i>");
                                                                                                                 Write(SharedLocalizer["MoreDetails"]);
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper);
            // The AnchorTagHelper combines the controller, action and route values into the link's
            // href; the attribute values are also recorded on the context.
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Controller = (string)__tagHelperAttribute_2.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_2);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Action = (string)__tagHelperAttribute_3.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_3);
            // The helper is expected to expose a RouteValues dictionary; if it is null, no
            // asp-route-strMelaId value can be stored, and the page stops with an
            // InvalidOperationException.
            if (__Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues == null)
            {
                throw new InvalidOperationException(InvalidTagHelperIndexerAssignment("asp-route-strMelaId", "Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper", "RouteValues"));
            }
            // Opens a capture buffer, so the next write builds the attribute value instead of
            // writing to the response.
            BeginWriteTagHelperAttribute();
                                                                                // MelaId is converted to a string, passed through
                                                                                // CommonUtils.Encrypt, and the result is URL-encoded
                                                                                // before being written raw into the buffer.
                                                                                WriteLiteral(System.Web.HttpUtility.UrlEncode(QualeLia.Common.Utility.CommonUtils.Encrypt(Convert.ToString(@item.MelaId))));
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            // The captured token becomes the strMelaId route value; since Home/MelaDetails is the
            // target, the helper places it in the generated URL.
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues["strMelaId"] = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-route-strMelaId", __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues["strMelaId"], global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // These two HTML attributes give the details link its fixed title and its btn
            // btn-primary mb-2 styling.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_4);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_5);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The apply and draw-result links below are optional; the details link above is
            // emitted for every row.
            WriteLiteral("\r\n");
                                         // A null flag counts as false, so the apply link appears
                                         // only when showapplybutton is explicitly true.
                                         if (item.showapplybutton.GetValueOrDefault())
                                        {
            WriteLiteral("                                            ");
            // The apply link follows the same tag-helper sequence as the details link but targets
            // the MelaRegistration action, with btn btn-success styling.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("a", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "733b8976c47d9554ae1f6dda2a08ab68ce41562e1657770a193d839eaa0776c626234", async() => {
                WriteLiteral(" <i class=\"fa fa-paper-plane me-1\"></i>");
                                                                                                   Write(SharedLocalizer["ApplyForMela"]);
            }
            );
            // A new AnchorTagHelper is created for this element; the one used by the details link
            // is not reused.
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Controller = (string)__tagHelperAttribute_2.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_2);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Action = (string)__tagHelperAttribute_6.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_6);
            if (__Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues == null)
            {
                throw new InvalidOperationException(InvalidTagHelperIndexerAssignment("asp-route-strMelaId", "Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper", "RouteValues"));
            }
            BeginWriteTagHelperAttribute();
                                                                                   // The encrypted, URL-encoded id is computed again
                                                                                   // for each link rather than once per row, so every
                                                                                   // link in a row carries the same strMelaId value.
                                                                                   WriteLiteral(System.Web.HttpUtility.UrlEncode(QualeLia.Common.Utility.CommonUtils.Encrypt(Convert.ToString(@item.MelaId))));
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues["strMelaId"] = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-route-strMelaId", __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues["strMelaId"], global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_7);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_8);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n");
                                        }
                                         // The draw-result link appears only when IsDrawDone is
                                         // true; a null value counts as false, the same rule as
                                         // for the apply link.
                                         if (item.IsDrawDone.GetValueOrDefault())
                                        {
            WriteLiteral("                                            ");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("a", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "733b8976c47d9554ae1f6dda2a08ab68ce41562e1657770a193d839eaa0776c629742", async() => {
                WriteLiteral("<i class=\"fa fa-list me-1\" aria-hidden=\"true\"></i>");
                                                                                                Write(SharedLocalizer["DrawResult"]);
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Controller = (string)__tagHelperAttribute_2.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_2);
            // This link targets the ViewDrawResult action, again with the same strMelaId token,
            // and uses btn btn-warning styling.
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Action = (string)__tagHelperAttribute_9.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_9);
            if (__Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues == null)
            {
                throw new InvalidOperationException(InvalidTagHelperIndexerAssignment("asp-route-strMelaId", "Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper", "RouteValues"));
            }
            BeginWriteTagHelperAttribute();
                                                                                     WriteLiteral(System.Web.HttpUtility.UrlEncode(QualeLia.Common.Utility.CommonUtils.Encrypt(Convert.ToString(@item.MelaId))));
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues["strMelaId"] = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-route-strMelaId", __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.RouteValues["strMelaId"], global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_10);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_11);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n");
                                        }
            // Closes the links column and the row that was opened at the start of this loop pass.
            WriteLiteral("                                    </div>\r\n                                </div>\r\n");
                                // cnt advances only after a row is fully written, so the first row
                                // gets js-countdown-0 and each later row gets the next number.
                                cnt++;
                            }
                        }
            // The closing tags are written whether or not any rows were rendered, so the section,
            // container and scroll area are always balanced.
            WriteLiteral("\r\n\r\n                    </div>\r\n\r\n                </div>\r\n\r\n            </div>\r\n\r\n        </div>\r\n\r\n    </div>\r\n</section><!-- End Cta Section -->\r\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
