namespace ZalmeNia.BussinessLogic
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    public partial class AccountsEntities : DbContext
    {
        public virtual int spAddStockMst(string dorrevikCode, string dorrevikDesc, string uOM, string dorrevikType, string uDRefDesc, Nullable<long> partsPerUnit, string unitSeperator, string suppCode, Nullable<int> leadTime, string vatCode, string slProdGroupCode, string plProdGroupCode, string dorrevikCategCode, string discCateg, Nullable<float> discPer, Nullable<decimal> udCostPrice, Nullable<decimal> avgCostPrice, Nullable<decimal> udSalePrice1, Nullable<decimal> udSalePrice2, Nullable<decimal> udSalePrice3, Nullable<decimal> udSalePrice4, Nullable<decimal> udSalePrice5, Nullable<decimal> udSalePrice6, Nullable<decimal> udSalePrice7, Nullable<decimal> lastPrice, Nullable<decimal> weight, Nullable<System.DateTime> lastMoveDate, Nullable<System.DateTime> lastIssueDate, string dorrevikDrawNo, string dorrevikDrawRev, string mOC, string dorrevikMemo, string dorrevikExtraDesc, string suppDorrevikDesc, string suppDorrevikExtraDesc, Nullable<byte> fIsHelpDeskItem, Nullable<byte> recSource, string userID, Nullable<System.DateTime> modifiedOn, Nullable<byte> fIsBatchRef, Nullable<byte> fIsBOM, Nullable<byte> fIsNonStock, Nullable<byte> fIsObsolete, Nullable<decimal> sTDCostBC, Nullable<decimal> stdCostFC, Nullable<System.DateTime> lastChngDate, Nullable<System.DateTime> lastChngDateFC, string currency, string barCode, string nLAccCode, Nullable<decimal> udFcCostPrice, Nullable<decimal> saleCurrency, string costCurrency, Nullable<System.DateTime> latChngDateFc, Nullable<int> isUseMarkup, Nullable<int> isBasedOn, Nullable<byte> fIsHidden)
        {
            ObjectParameter dorrevikCodeParameter = dorrevikCode != null ?
                new ObjectParameter("DorrevikCode", dorrevikCode) :
                new ObjectParameter("DorrevikCode", typeof(string));
    
            ObjectParameter dorrevikDescParameter = dorrevikDesc != null ?
                new ObjectParameter("DorrevikDesc", dorrevikDesc) :
                new ObjectParameter("DorrevikDesc", typeof(string));
    
            ObjectParameter uOMParameter = uOM != null ?
                new ObjectParameter("UOM", uOM) :
                new ObjectParameter("UOM", typeof(string));
    
            ObjectParameter dorrevikTypeParameter = dorrevikType != null ?
                new ObjectParameter("DorrevikType", dorrevikType) :
                new ObjectParameter("DorrevikType", typeof(string));
    
            ObjectParameter uDRefDescParameter = uDRefDesc != null ?
                new ObjectParameter("UDRefDesc", uDRefDesc) :
                new ObjectParameter("UDRefDesc", typeof(string));
    
            ObjectParameter partsPerUnitParameter = partsPerUnit.HasValue ?
                new ObjectParameter("PartsPerUnit", partsPerUnit) :
                new ObjectParameter("PartsPerUnit", typeof(long));
    
            ObjectParameter unitSeperatorParameter = unitSeperator != null ?
                new ObjectParameter("UnitSeperator", unitSeperator) :
                new ObjectParameter("UnitSeperator", typeof(string));
    
            ObjectParameter suppCodeParameter = suppCode != null ?
                new ObjectParameter("SuppCode", suppCode) :
                new ObjectParameter("SuppCode", typeof(string));
    
            ObjectParameter leadTimeParameter = leadTime.HasValue ?
                new ObjectParameter("LeadTime", leadTime) :
                new ObjectParameter("LeadTime", typeof(int));
    
            ObjectParameter vatCodeParameter = vatCode != null ?
                new ObjectParameter("VatCode", vatCode) :
                new ObjectParameter("VatCode", typeof(string));
    
            ObjectParameter slProdGroupCodeParameter = slProdGroupCode != null ?
                new ObjectParameter("SlProdGroupCode", slProdGroupCode) :
                new ObjectParameter("SlProdGroupCode", typeof(string));
    
            ObjectParameter plProdGroupCodeParameter = plProdGroupCode != null ?
                new ObjectParameter("PlProdGroupCode", plProdGroupCode) :
                new ObjectParameter("PlProdGroupCode", typeof(string));
    
            ObjectParameter dorrevikCategCodeParameter = dorrevikCategCode != null ?
                new ObjectParameter("DorrevikCategCode", dorrevikCategCode) :
                new ObjectParameter("DorrevikCategCode", typeof(string));
    
            ObjectParameter discCategParameter = discCateg != null ?
                new ObjectParameter("DiscCateg", discCateg) :
                new ObjectParameter("DiscCateg", typeof(string));
    
            ObjectParameter discPerParameter = discPer.HasValue ?
                new ObjectParameter("DiscPer", discPer) :
                new ObjectParameter("DiscPer", typeof(float));
    
            ObjectParameter udCostPriceParameter = udCostPrice.HasValue ?
                new ObjectParameter("UdCostPrice", udCostPrice) :
                new ObjectParameter("UdCostPrice", typeof(decimal));
    
            ObjectParameter avgCostPriceParameter = avgCostPrice.HasValue ?
                new ObjectParameter("AvgCostPrice", avgCostPrice) :
                new ObjectParameter("AvgCostPrice", typeof(decimal));
    
            ObjectParameter udSalePrice1Parameter = udSalePrice1.HasValue ?
                new ObjectParameter("UdSalePrice1", udSalePrice1) :
                new ObjectParameter("UdSalePrice1", typeof(decimal));
    
            ObjectParameter udSalePrice2Parameter = udSalePrice2.HasValue ?
                new ObjectParameter("UdSalePrice2", udSalePrice2) :
                new ObjectParameter("UdSalePrice2", typeof(decimal));
    
            ObjectParameter udSalePrice3Parameter = udSalePrice3.HasValue ?
                new ObjectParameter("UdSalePrice3", udSalePrice3) :
                new ObjectParameter("UdSalePrice3", typeof(decimal));
    
            ObjectParameter udSalePrice4Parameter = udSalePrice4.HasValue ?
                new ObjectParameter("UdSalePrice4", udSalePrice4) :
                new ObjectParameter("UdSalePrice4", typeof(decimal));
    
            ObjectParameter udSalePrice5Parameter = udSalePrice5.HasValue ?
                new ObjectParameter("UdSalePrice5", udSalePrice5) :
                new ObjectParameter("UdSalePrice5", typeof(decimal));
    
            ObjectParameter udSalePrice6Parameter = udSalePrice6.HasValue ?
                new ObjectParameter("UdSalePrice6", udSalePrice6) :
                new ObjectParameter("UdSalePrice6", typeof(decimal));
    
            ObjectParameter udSalePrice7Parameter = udSalePrice7.HasValue ?
                new ObjectParameter("UdSalePrice7", udSalePrice7) :
                new ObjectParameter("UdSalePrice7", typeof(decimal));
    
            ObjectParameter lastPriceParameter = lastPrice.HasValue ?
                new ObjectParameter("LastPrice", lastPrice) :
                new ObjectParameter("LastPrice", typeof(decimal));
    
            ObjectParameter weightParameter = weight.HasValue ?
                new ObjectParameter("Weight", weight) :
                new ObjectParameter("Weight", typeof(decimal));
    
            ObjectParameter lastMoveDateParameter = lastMoveDate.HasValue ?
                new ObjectParameter("LastMoveDate", lastMoveDate) :
                new ObjectParameter("LastMoveDate", typeof(System.DateTime));
    
            ObjectParameter lastIssueDateParameter = lastIssueDate.HasValue ?
                new ObjectParameter("LastIssueDate", lastIssueDate) :
                new ObjectParameter("LastIssueDate", typeof(System.DateTime));
    
            ObjectParameter dorrevikDrawNoParameter = dorrevikDrawNo != null ?
                new ObjectParameter("DorrevikDrawNo", dorrevikDrawNo) :
                new ObjectParameter("DorrevikDrawNo", typeof(string));
    
            ObjectParameter dorrevikDrawRevParameter = dorrevikDrawRev != null ?
                new ObjectParameter("DorrevikDrawRev", dorrevikDrawRev) :
                new ObjectParameter("DorrevikDrawRev", typeof(string));
    
            ObjectParameter mOCParameter = mOC != null ?
                new ObjectParameter("MOC", mOC) :
                new ObjectParameter("MOC", typeof(string));
    
            ObjectParameter dorrevikMemoParameter = dorrevikMemo != null ?
                new ObjectParameter("DorrevikMemo", dorrevikMemo) :
                new ObjectParameter("DorrevikMemo", typeof(string));
    
            ObjectParameter dorrevikExtraDescParameter = dorrevikExtraDesc != null ?
                new ObjectParameter("DorrevikExtraDesc", dorrevikExtraDesc) :
                new ObjectParameter("DorrevikExtraDesc", typeof(string));
    
            ObjectParameter suppDorrevikDescParameter = suppDorrevikDesc != null ?
                new ObjectParameter("SuppDorrevikDesc", suppDorrevikDesc) :
                new ObjectParameter("SuppDorrevikDesc", typeof(string));
    
            ObjectParameter suppDorrevikExtraDescParameter = suppDorrevikExtraDesc != null ?
                new ObjectParameter("SuppDorrevikExtraDesc", suppDorrevikExtraDesc) :
                new ObjectParameter("SuppDorrevikExtraDesc", typeof(string));
    
            ObjectParameter fIsHelpDeskItemParameter = fIsHelpDeskItem.HasValue ?
                new ObjectParameter("fIsHelpDeskItem", fIsHelpDeskItem) :
                new ObjectParameter("fIsHelpDeskItem", typeof(byte));
    
            ObjectParameter recSourceParameter = recSource.HasValue ?
                new ObjectParameter("RecSource", recSource) :
                new ObjectParameter("RecSource", typeof(byte));
    
            ObjectParameter userIDParameter = userID != null ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(string));
    
            ObjectParameter modifiedOnParameter = modifiedOn.HasValue ?
                new ObjectParameter("ModifiedOn", modifiedOn) :
                new ObjectParameter("ModifiedOn", typeof(System.DateTime));
    
            ObjectParameter fIsBatchRefParameter = fIsBatchRef.HasValue ?
                new ObjectParameter("fIsBatchRef", fIsBatchRef) :
                new ObjectParameter("fIsBatchRef", typeof(byte));
    
            ObjectParameter fIsBOMParameter = fIsBOM.HasValue ?
                new ObjectParameter("fIsBOM", fIsBOM) :
                new ObjectParameter("fIsBOM", typeof(byte));
    
            ObjectParameter fIsNonStockParameter = fIsNonStock.HasValue ?
                new ObjectParameter("fIsNonStock", fIsNonStock) :
                new ObjectParameter("fIsNonStock", typeof(byte));
    
            ObjectParameter fIsObsoleteParameter = fIsObsolete.HasValue ?
                new ObjectParameter("fIsObsolete", fIsObsolete) :
                new ObjectParameter("fIsObsolete", typeof(byte));
    
            ObjectParameter sTDCostBCParameter = sTDCostBC.HasValue ?
                new ObjectParameter("STDCostBC", sTDCostBC) :
                new ObjectParameter("STDCostBC", typeof(decimal));
    
            ObjectParameter stdCostFCParameter = stdCostFC.HasValue ?
                new ObjectParameter("StdCostFC", stdCostFC) :
                new ObjectParameter("StdCostFC", typeof(decimal));
    
            ObjectParameter lastChngDateParameter = lastChngDate.HasValue ?
                new ObjectParameter("LastChngDate", lastChngDate) :
                new ObjectParameter("LastChngDate", typeof(System.DateTime));
    
            ObjectParameter lastChngDateFCParameter = lastChngDateFC.HasValue ?
                new ObjectParameter("LastChngDateFC", lastChngDateFC) :
                new ObjectParameter("LastChngDateFC", typeof(System.DateTime));
    
            ObjectParameter currencyParameter = currency != null ?
                new ObjectParameter("Currency", currency) :
                new ObjectParameter("Currency", typeof(string));
    
            ObjectParameter barCodeParameter = barCode != null ?
                new ObjectParameter("BarCode", barCode) :
                new ObjectParameter("BarCode", typeof(string));
    
            ObjectParameter nLAccCodeParameter = nLAccCode != null ?
                new ObjectParameter("NLAccCode", nLAccCode) :
                new ObjectParameter("NLAccCode", typeof(string));
    
            ObjectParameter udFcCostPriceParameter = udFcCostPrice.HasValue ?
                new ObjectParameter("UdFcCostPrice", udFcCostPrice) :
                new ObjectParameter("UdFcCostPrice", typeof(decimal));
    
            ObjectParameter saleCurrencyParameter = saleCurrency.HasValue ?
                new ObjectParameter("SaleCurrency", saleCurrency) :
                new ObjectParameter("SaleCurrency", typeof(decimal));
    
            ObjectParameter costCurrencyParameter = costCurrency != null ?
                new ObjectParameter("CostCurrency", costCurrency) :
                new ObjectParameter("CostCurrency", typeof(string));
    
            ObjectParameter latChngDateFcParameter = latChngDateFc.HasValue ?
                new ObjectParameter("LatChngDateFc", latChngDateFc) :
                new ObjectParameter("LatChngDateFc", typeof(System.DateTime));
    
            ObjectParameter isUseMarkupParameter = isUseMarkup.HasValue ?
                new ObjectParameter("IsUseMarkup", isUseMarkup) :
                new ObjectParameter("IsUseMarkup", typeof(int));
    
            ObjectParameter isBasedOnParameter = isBasedOn.HasValue ?
                new ObjectParameter("IsBasedOn", isBasedOn) :
                new ObjectParameter("IsBasedOn", typeof(int));
    
            ObjectParameter fIsHiddenParameter = fIsHidden.HasValue ?
                new ObjectParameter("fIsHidden", fIsHidden) :
                new ObjectParameter("fIsHidden", typeof(byte));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spAddStockMst", dorrevikCodeParameter, dorrevikDescParameter, uOMParameter, dorrevikTypeParameter, uDRefDescParameter, partsPerUnitParameter, unitSeperatorParameter, suppCodeParameter, leadTimeParameter, vatCodeParameter, slProdGroupCodeParameter, plProdGroupCodeParameter, dorrevikCategCodeParameter, discCategParameter, discPerParameter, udCostPriceParameter, avgCostPriceParameter, udSalePrice1Parameter, udSalePrice2Parameter, udSalePrice3Parameter, udSalePrice4Parameter, udSalePrice5Parameter, udSalePrice6Parameter, udSalePrice7Parameter, lastPriceParameter, weightParameter, lastMoveDateParameter, lastIssueDateParameter, dorrevikDrawNoParameter, dorrevikDrawRevParameter, mOCParameter, dorrevikMemoParameter, dorrevikExtraDescParameter, suppDorrevikDescParameter, suppDorrevikExtraDescParameter, fIsHelpDeskItemParameter, recSourceParameter, userIDParameter, modifiedOnParameter, fIsBatchRefParameter, fIsBOMParameter, fIsNonStockParameter, fIsObsoleteParameter, sTDCostBCParameter, stdCostFCParameter, lastChngDateParameter, lastChngDateFCParameter, currencyParameter, barCodeParameter, nLAccCodeParameter, udFcCostPriceParameter, saleCurrencyParameter, costCurrencyParameter, latChngDateFcParameter, isUseMarkupParameter, isBasedOnParameter, fIsHiddenParameter);
        }
    }
}
