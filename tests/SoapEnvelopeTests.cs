/*
 * Tests the SOAP layer: XMLSerializer round trips, building and posting envelopes through
 * BaseManager, and reading receipts and faults. EnvelopeManager subclasses BaseManager only to
 * expose its Serialize, Execute and Deserialize. The tests parse the produced XML with XDocument
 * to check the namespaces, the WS-Addressing action header and the body payload. One test posts an
 * envelope to the opened terminal and expects the returned fault to surface as
 * VelletixOperationException.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Velletix.Exceptions;
using Velletix.Infrastructure;
using Velletix.Integration;
using Velletix.Integration.Interfaces;
using Velletix.Integration.Managers;
using Velletix.Integration.VelletixService;
using Velletix.SOAP.Entities;
using Velletix.SOAP.Interfaces;
using VelletixTerminal;
using Xunit;

namespace Velletix.Tests
{
    public class SoapEnvelopeTests
    {
        /// <summary>
        /// Namespace URIs for SOAP 1.2, the integration contract and WS-Addressing, used to build
        /// qualified names when inspecting the XML.
        /// </summary>
        const string Soap = "http://www.w3.org/2003/05/soap-envelope";
        const string Int = "http://velletix.com/axept/terminal/integration";
        const string Wsa = "http://www.w3.org/2005/08/addressing";

        /// <summary>
        /// BaseManager's own serialization, opened for the test.
        /// </summary>
        class EnvelopeManager : BaseManager
        {
            /// <summary>
            /// The first base argument is passed as null. Settings may stay null for the
            /// serialization-only tests, while Send is given an address.
            /// </summary>
            public EnvelopeManager(ITerminalSettings settings = null) : base(null, settings) { }
            public string Write<T>(Envelope<T> entity) where T : class, ISoapAction, new() => Serialize(entity);
            public Task Send<T>(Envelope<T> entity) where T : class, ISoapAction, new() => Execute(entity);
            public EnvelopeResponse<T> Read<T>(string xml) where T : class, new() => Deserialize<T>(xml);
        }

        [Fact]
        public void XmlSerializerRoundTripKeepsValuesWithoutDeclaration()
        {
            var details = new Velletix.SOAP.Entities.TransactionDetails { Amount = 12.50m, CurrencyId = 826, CardAcceptorTransactionReference = "order_7" };

            var xml = XMLSerializer.Serialize(details);
            var back = XMLSerializer.Deserialize<Velletix.SOAP.Entities.TransactionDetails>(xml);

            Assert.DoesNotContain("<?xml", xml);
            Assert.Equal(12.50m, back.Amount);
            Assert.Equal(826, back.CurrencyId);
            Assert.Equal("order_7", back.CardAcceptorTransactionReference);
        }

        [Fact]
        public void EnvelopeNamesPayloadByItsRootAndCopiesActionIntoHeader()
        {
            var envelope = new Envelope<StartPaymentRequest>();
            // Body.Entity and PaymentDetails are used without being assigned, so the envelope must
            // create them itself.
            envelope.Body.Entity.PaymentDetails.PaymentAmount = 20.00m;

            var doc = XDocument.Parse(new EnvelopeManager().Write(envelope));

            var action = doc.Root.Element(XName.Get("Header", Soap)).Element(XName.Get("Action", Wsa)).Value;
            // The header action is the integration namespace followed by the service interface and
            // the operation name.
            Assert.Equal("http://velletix.com/axept/terminal/integration/IStandardIntegrationService/StartPayment", action);
            var payload = doc.Root.Element(XName.Get("Body", Soap)).Elements().Single();
            // The payload element is named after the operation, StartPayment, not after the
            // request class.
            Assert.Equal(XName.Get("StartPayment", Int), payload.Name);
            // The amount keeps the two decimals of 20.00m when serialized.
            Assert.Equal("20.00", payload.Element(XName.Get("paymentDetails", Int)).Element(XName.Get("PaymentAmount", Int)).Value);
        }

        [Fact]
        public async Task EnvelopeIsPostedAsSoap12AndTheServiceFaultIsRead()
        {
            var options = new TerminalOptions();
            using (Front.OpenTerminal(options, out var terminal))
            {
                var manager = new EnvelopeManager(new TerminalSettings { Address = options.Address });

                // Posts an empty log-off request; the fault that comes back must surface with the
                // log-off action in its message.
                var error = await Assert.ThrowsAsync<VelletixOperationException>(() => manager.Send(new Envelope<PerformLogOffRequest>()));

                Assert.Contains("IStandardIntegrationService/PerformLogOff", error.Message);
            }
        }

        [Fact]
        public void ReceiptWithChipFallbackToSwipeCardDetailsIsRead()
        {
            const string Eft = "http://velletix.com/axept/terminal/integration/printing/eft";
            // The xsi:type on CardDetails names a derived class, so the serializer must create
            // that subtype rather than the base type.
            var xml = $@"<ReceiptData xmlns=""http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata"" xmlns:e=""{Eft}"" xmlns:i=""http://www.w3.org/2001/XMLSchema-instance"">
                <e:CardDetails i:type=""e:IntegratedCircuitCardFallbackToSwipeCardDetails""><e:PrimaryAccountNumber>************0119</e:PrimaryAccountNumber></e:CardDetails></ReceiptData>";

            var receipt = XMLSerializer.Deserialize<Velletix.SOAP.Entities.ReceiptData>(xml);

            Assert.IsType<Velletix.SOAP.Entities.IntegratedCircuitCardFallbackToSwipeCardDetails>(receipt.CardDetails);
            Assert.Equal("************0119", receipt.CardDetails.PrimaryAccountNumber);
        }

        [Fact]
        public void FaultIsReadWithReasonCodeAndProblemAction()
        {
            var xml = $@"<s:Envelope xmlns:s=""{Soap}"" xmlns:a=""{Wsa}""><s:Body><s:Fault>
                <s:Code><s:Value>s:Sender</s:Value></s:Code>
                <s:Reason><s:Text xml:lang=""en"">Amount too high</s:Text></s:Reason>
                <s:Detail><IntegrationRequestDataValidationError xmlns=""{Int}""><ErrorCode>22</ErrorCode></IntegrationRequestDataValidationError>
                <a:ProblemAction><a:Action>urn:start</a:Action></a:ProblemAction></s:Detail>
                </s:Fault></s:Body></s:Envelope>";

            // Reads a whole fault envelope and unwraps Body.Entity into an ErrorResponse carrying
            // the reason, the validation error code and the problem action.
            var fault = new EnvelopeManager().Read<ErrorResponse>(xml).Body.Entity;

            Assert.Equal("Amount too high", fault.Reason.ErrorMessage.Text);
            Assert.Equal(22, fault.Detail.IntegrationRequestDataValidationError.ErrorCode);
            Assert.Equal("urn:start", fault.Detail.ProblemAction.Action);
            // Input that is not XML must surface as VelletixOperationException.
            Assert.Throws<VelletixOperationException>(() => new EnvelopeManager().Read<ErrorResponse>("not xml"));
        }
    }
}
