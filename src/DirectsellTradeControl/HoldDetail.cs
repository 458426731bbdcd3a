/*
 * Shows one grid row per holding order, reusing the HoldSum page's filtering, sorting and
 * colouring with its own column set. FillData takes the query result list and builds a fresh
 * HoldSumTable through GetDataSet. It then filters and sorts the table, appends a totals row
 * through AddTotalRows and binds the view to the grid. DataQuery and TryDataQuery only start the
 * holding-detail queries on mebsTrade.queryData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 持仓明细：持仓汇总页面的界面和筛选，每行一笔持仓单
    /// </summary>
    public class HoldDetail : HoldSum
    {
        /// <summary>
        /// Only the column configuration differs from HoldSum here; the page reads its columns from
        /// the detail entries instead of the summary ones.
        /// </summary>
        public HoldDetail(DirectsellTrade mainForm)
            : base(mainForm)
        {
            this.Name = "HoldDetail";
            this.ChangeColumnInfo(Constant.HOLDDETAILNAME, Constant.HOLDDETAILKEY);
        }

        internal override void FillData(object o)
        {
            // The cast is outside the try, so a payload that is not a list of detail records
            // throws to the caller instead of being logged; a null payload passes through.
            List<HoldDetailResultCollectionVO> holdDetailList = (List<HoldDetailResultCollectionVO>)o;
            try
            {
                // A null list still yields an empty table with its columns, so the grid is rebound
                // to no rows rather than left showing old ones.
                this.dataSet = GetDataSet(holdDetailList);
                // 表名沿用HoldSumTable，持仓汇总的筛选处理按此表名重新过滤
                DataView dv = new DataView(DataGridViewCommon.DataTableSort(this.dataSet.Tables["HoldSumTable"], GetFilterSql(), "CommodityID", defaultSort));
                // Totals are appended before binding, so the grid receives the view already
                // complete.
                AddTotalRows(dv);
                currentDgv.DataSource = dv;
                SetDataColor("HoldProfitLoss");
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, and when the failure comes before binding the
                // grid keeps the view it had before.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("填充持仓明细数据出错" + ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Builds a one-table DataSet named HoldSumTable with one row per record, in list order.
        /// </summary>
        private DataSet GetDataSet(List<HoldDetailResultCollectionVO> holdDetailList)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("HoldSumTable");
            CreateDataTable(dt);
            ds.Tables.Add(dt);
            if (null == holdDetailList)
            {
                return ds;
            }
            foreach (HoldDetailResultCollectionVO holdDetail in holdDetailList)
            {
                DataRow dr = dt.NewRow();
                // Each field is written only when CreateDataTable gave the table that column, so
                // columns the table lacks are skipped without error.
                if (dt.Columns.Contains("DirectsellHoldID"))
                {
                    dr["DirectsellHoldID"] = holdDetail.HoldID;
                }
                if (dt.Columns.Contains("CommodityID"))
                {
                    dr["CommodityID"] = holdDetail.CommodityID;
                }
                if (dt.Columns.Contains("CommodityName"))
                {
                    // A commodity missing from the commodity collection, or no collection at all,
                    // shows as "--".
                    if (null != CommodityCollectionHandle.GetCommodityCollection() && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(holdDetail.CommodityID))
                    {
                        dr["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[holdDetail.CommodityID].CommodityName;
                    }
                    else
                    {
                        dr["CommodityName"] = "--";
                    }
                }
                if (dt.Columns.Contains("BuySell"))
                {
                    dr["BuySell"] = holdDetail.BuySell;
                }
                if (dt.Columns.Contains("BuySellText"))
                {
                    // BuySell is used as an index into ResourceFields.BuySell, so its value must
                    // lie inside that array.
                    dr["BuySellText"] = ResourceFields.BuySell[(int)holdDetail.BuySell];
                }
                if (dt.Columns.Contains("DirectsellHoldQty"))
                {
                    dr["DirectsellHoldQty"] = holdDetail.HoldQty;
                }
                if (dt.Columns.Contains("FrozenQty"))
                {
                    dr["FrozenQty"] = holdDetail.FrozenQty;
                }
                if (dt.Columns.Contains("DirectsellHoldPrice"))
                {
                    dr["DirectsellHoldPrice"] = holdDetail.HoldPrice;
                }
                if (dt.Columns.Contains("Margin"))
                {
                    dr["Margin"] = holdDetail.Margin;
                }
                if (dt.Columns.Contains("HoldProfitLoss"))
                {
                    dr["HoldProfitLoss"] = holdDetail.HoldProfitLoss;
                }
                if (dt.Columns.Contains("HoldTime"))
                {
                    dr["HoldTime"] = holdDetail.HoldTime;
                }
                if (dt.Columns.Contains("TradeDay"))
                {
                    dr["TradeDay"] = holdDetail.TradeDay;
                }
                dt.Rows.Add(dr);
            }
            return ds;
        }

        /// <summary>
        /// Keeps at most one totals row at the end of the view, and adds it only when the view
        /// holds more than one holding.
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            // An earlier totals row, marked by ResourceFields.Totalize in CommodityID, is removed
            // first so it is neither summed nor duplicated.
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
            {
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            // With one holding or none, no totals row is added; two rows of quantity 3 and 5 give
            // a totals row of 8.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;
                long totalHoldQty = 0;
                long totalFrozenQty = 0;
                double totalMargin = 0;
                double totalHoldProfitLoss = 0;
                // The loop runs before AddNew, so only holding rows are summed; the casts require
                // the quantities to be stored as long and margin and profit as double.
                for (int i = 0; i < dataView.Count; i++)
                {
                    totalHoldQty += (long)dataView[i].Row["DirectsellHoldQty"];
                    totalFrozenQty += (long)dataView[i].Row["FrozenQty"];
                    totalMargin += (double)dataView[i].Row["Margin"];
                    totalHoldProfitLoss += (double)dataView[i].Row["HoldProfitLoss"];
                }
                DataRowView rowView = dataView.AddNew();
                rowView["CommodityID"] = ResourceFields.Totalize;
                // After AddNew the view counts the new row too, so Count - 1 is the number of
                // holdings; three holdings show 共3条.
                rowView["CommodityName"] = String.Format("共{0}条", dataView.Count - 1);
                rowView["DirectsellHoldQty"] = totalHoldQty;
                rowView["FrozenQty"] = totalFrozenQty;
                rowView["Margin"] = totalMargin;
                rowView["HoldProfitLoss"] = totalHoldProfitLoss;
                // EndEdit commits the new row into the table behind the view; without it the row
                // would stay a pending edit.
                rowView.EndEdit();
            }
        }

        internal override void DataQuery()
        {
            mebsTrade.queryData.HoldDetailQuery();
        }

        internal override void TryDataQuery()
        {
            mebsTrade.queryData.TryHoldDetailQuery();
        }
    }
}
