/*
 * Holds one transaction's id, date, currency, payment and reference ids, status and receipts.
 * Amount, Gratuity and TotalAmount are set separately, and nothing here derives the total.
 * Receipts stays null until it is assigned.
 */
using Velletix.Integration.Interfaces;
using System;
using System.Collections.Generic;

namespace Velletix.Integration
{
    public class VelletixTransaction : IVelletixTransaction
    {
        public Guid Id { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public decimal Gratuity { get; set; }
        public decimal TotalAmount { get; set; }
        public int CurrencyId { get; set; }
        public string PaymentId { get; set; }
        public string TransactionReference { get; set; }
        public VelletixTransactionStatus TransactionStatus { get; set; }
        public List<VelletixReceipt> Receipts { get; set; }
    }
}
