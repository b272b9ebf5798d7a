#pragma warning disable 1591

namespace SyneRel.Classes
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Collections.Generic;
	using SqlTypes = System.Data.SqlTypes;

	/// <summary>
	/// <para>Represents the Stored Procedure <c>pr_DM_NhomTaiSan_SelectOne</c>.</para>
	/// </summary> 
	[SerializableAttribute()]
	public class clsDM_NhomTaiSan : FENRIDOR.clsDBInteractionTaiSan  
	{
		#region Fields and Inner Variables
			private SqlInt32 m_iID_NhomTaiSan;
			private SqlInt32 m_iIdCapCha;
			private SqlString m_sTenNhomTS;
			private SqlInt32 m_iID_LoaiTaiSan;
			private SqlString m_sDonViTinh;
			private SqlInt32 m_iIdCu;
			private SqlBoolean m_bIsSuDung;
			private SqlInt32 m_iID_BoPhan;
			private SqlDecimal m_dcCongSuat;
			private SqlBoolean m_bSuDungNenKhi;
			private SqlInt32 m_iID_LoaiMayCongNghe;
		#endregion

		#region Constructor

			/// <summary>
			/// <para>Default Constructor of the <see cref="SyneRel.Classes.clsDM_NhomTaiSan"/> class.</para>
			/// </summary>
			public clsDM_NhomTaiSan()
			{
			}

		#endregion

		#region Custom Methods
			/// <summary>
			/// Loads the list through pr_DM_NhomTaiSan_LoadDS on this object's connection and
			/// returns the filled table, or throws if the procedure reports a non-zero error code.
			/// </summary>
			public DataTable LoadDS()
			{
				SqlCommand myCommand = new SqlCommand();
				myCommand.CommandText = "dbo.[pr_DM_NhomTaiSan_LoadDS]";
				myCommand.CommandType = CommandType.StoredProcedure;
				DataTable dt = new DataTable("DM_NhomTaiSan");
				SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
				// The command is tied to the shared connection here, but that connection is only
				// opened below when this object created it itself.
				myCommand.Connection = m_scoMainConnection;

				try
				{
				    // Passing m_iErrorCode, a SqlInt32, as the value makes SqlClient hand the
				    // output back as SqlInt32, which is what the cast after Fill relies on.
				    myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				    // A locally created connection is opened and closed by this method; a
				    // provider-owned connection is left as it is, and the command joins the
				    // provider's pending transaction so the read sees its uncommitted changes.
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
				    else if (m_cpMainConnectionProvider.bIsTransactionPending) myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;					
					
					// Output parameters are only filled once the result set has been fully read,
					// so the error code can only be read after Fill returns.
					myDataAdapter.Fill(dt);

				    m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				    // This exception is raised inside the try, so the catch below wraps it;
				    // callers find the error-code text in InnerException.
				    if (m_iErrorCode != 0) throw new Exception("Stored Procedure 'pr_DM_NhomTaiSan_LoadDS' reported the ErrorCode: " + m_iErrorCode);
				    else return dt;
					
				}
				catch(Exception objExp)
				{
                    // Every failure, SQL or error code, comes out as this one message, with the
                    // real cause kept as the inner exception.
                    throw new Exception("clsDM_NhomTaiSan::LoadDS::Error occured.", objExp);
				}
				finally
				{
				    // Closing only when created locally keeps a provider's connection and
				    // transaction open for the calls that follow.
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
					myCommand.Dispose();
					myDataAdapter.Dispose();
				}
			}

            /// <summary>
            /// Returns the groups for one type through the shared helper; the call runs outside
            /// this object's connection and no transaction from m_cpMainConnectionProvider is
            /// passed to it.
            /// </summary>
            public DataTable DanhSachTheoLoai(int idLoai)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    // No SqlDbType is set, so SqlClient infers it from the CLR value: an int goes
                    // as Int.
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idLoai",
                        Value = idLoai
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_DanhSachTheoLoai", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    // The message names the procedure rather than the method, unlike the generated
                    // methods of this class.
                    throw new Exception("pr_DM_NhomTaiSan_DanhSachTheoLoai::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Same pattern as DanhSachTheoLoai, using a procedure that returns only groups that
            /// hold assets.
            /// </summary>
            public DataTable DanhSachNhomCoTaiSan(int idLoai)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idLoai",
                        Value = idLoai
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_DanhSachNhomCoTaiSan", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_DanhSachNhomCoTaiSan::Error occured.", objExp);
                }
                finally
                {
                }
            }


            /// <summary>
            /// Capacity-balance list for one year and branch, run on this object's connection so it
            /// can join a pending transaction.
            /// </summary>
            public DataTable Get_List_wCanDoi_LamKH(int nam, string maChiNhanh)
            {
                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = "dbo.[pr_DM_NhomTaiSan_Get_wCanDoi]";
                myCommand.CommandType = CommandType.StoredProcedure;
                DataTable dt = new DataTable("Get_List_wCanDoi_LamKH");
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
                myCommand.Connection = m_scoMainConnection;

                try
                {
                    // @iNam is a plain int year, for example 2018.
                    myCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
                    // The branch code is sent as varchar(2); SqlClient cuts a longer string to its
                    // first two characters, so codes must fit in two characters.
                    myCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.VarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maChiNhanh));
                    myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                    else if (m_cpMainConnectionProvider.bIsTransactionPending) myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                    // The error code is only available after the result set is fully consumed.
                    myDataAdapter.Fill(dt);

                    m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                    // The error-code exception is wrapped by the catch below like any other
                    // failure.
                    if (m_iErrorCode != 0) throw new Exception("Stored Procedure 'pr_DM_NhomTaiSan_Get_wCanDoi' reported the ErrorCode: " + m_iErrorCode);
                    else return dt;

                }
                catch (Exception objExp)
                {
                    throw new Exception("clsDM_NhomTaiSan::Get_List_wCanDoi_LamKH::Error occured.", objExp);
                }
                finally
                {
                    // A provider-owned connection stays open for the rest of its transaction.
                    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                    myCommand.Dispose();
                    myDataAdapter.Dispose();
                }
            }

            /// <summary>
            /// Machine count for one group under the capacity balance of a given year and branch,
            /// through the shared helper.
            /// </summary>
            public DataTable funcSoLuongMayTheoCanDoi(int ID_NhomTaiSan, int nam, string maChiNhanh)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@ID_NhomTaiSan",
                        Value = ID_NhomTaiSan
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@nam",
                        Value = nam
                    });
                    // Unlike Get_List_wCanDoi_LamKH, no size is set here, so the branch code goes
                    // as nvarchar at its full length.
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@maChiNhanh",
                        Value = maChiNhanh
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("funcSoLuongMayTheoCanDoi", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("funcSoLuongMayTheoCanDoi::Error occured.", objExp);
                }
                finally
                {
                }
            }

            public DataTable DanhSachTheoLoaiTS(int idloaits)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idloaits",
                        Value = idloaits
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_DanhSachTheoLoaiTS", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_DanhSachTheoLoaiTS::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Runs the investment-plan procedure for one group and returns whatever table it
            /// produces.
            /// </summary>
            public DataTable NhomTaiSan_ThemKeHoachDauTu(int idNhomTaiSan)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idNhomTaiSan",
                        Value = idNhomTaiSan
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_ThemKeHoachDauTu", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_ThemKeHoachDauTu::Error occured.", objExp);
                }
                finally
                {
                }
            }


            /// <summary>
            /// 16/01/2016
            /// Cap nhat trang thai su dung nhom tai san
            /// </summary>
            /// <param name="isSuDung"></param>
            /// <param name="id_nhomTS"></param>
            /// <returns></returns>
            public DataTable Update_SuDung(bool isSuDung, int id_nhomTS)
            {
                // Sets the in-use flag of one group; the bool is inferred as Bit.
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@isSuDung",
                        Value = isSuDung
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@id_nhomTS",
                        Value = id_nhomTS
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_Update_SuDung", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_Update_SuDung::Error occured.", objExp);
                }
                finally
                {
                }
            }


            public DataTable Update_SuDungCN(bool isSuDungCN, int id_nhomTS)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@isSuDungCN",
                        Value = isSuDungCN
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@id_nhomTS",
                        Value = id_nhomTS
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_Update_SuDungCN", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_Update_SuDungCN::Error occured.", objExp);
                }
                finally
                {
                }
            }


            /// <summary>
            /// 20/01/2017
            /// </summary>
            /// <param name="idLoaiTS"></param>
            /// <param name="idNhomTS"></param>
            /// <param name="isSuDung"></param>
            /// <returns></returns>
            public DataTable NhomMayCN_Them_Xoa(int idLoaiTS, int idNhomTS, int isSuDung)
            {
                // Adds or removes the link between a type and a group; @isSuDung is passed as an
                // int, not a bool, so it is sent as Int and the procedure decides what each value
                // means.
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idLoaiTS",
                        Value = idLoaiTS
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idNhomTS",
                        Value = idNhomTS
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@isSuDung",
                        Value = isSuDung
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_NhomTS_NhomMayCN_Them_Xoa", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_NhomTS_NhomMayCN_Them_Xoa::Error occured.", objExp);
                }
                finally
                {
                }
            }


            // 27/03/2017
            // Lay danh sach bo phan nhom may
            public DataTable SelecALL()
            {
                // The procedure takes no parameters, so the list stays empty but is still passed
                // because the helper takes one.
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();

                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DinhMuc_DM_BoPhan_SelecALL", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DinhMuc_DM_BoPhan_SelecALL::Error occured.", objExp);
                }
            }

            /// <summary>
            /// 28/03/2017
            /// Update bộ phận nhóm máy
            /// </summary>
            /// <param name="idBoPhan"></param>
            /// <param name="id"></param>
            /// <returns></returns>
            public DataTable Update_ID_BoPhan(int idBoPhan, int id)
            {
                // Moves group @id to department @idBoPhan.
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idBoPhan",
                        Value = idBoPhan
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@id",
                        Value = id
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_Update_ID_BoPhan", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_Update_ID_BoPhan::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// 04/04/2017
            /// Update Cong Suat may
            /// </summary>
            /// <param name="idNhomTS"></param>
            /// <param name="dCongSuat"></param>
            /// <returns></returns>
            public DataTable Update_CongSuat(int idNhomTS, decimal dCongSuat)
            {
                // The decimal goes without declared precision or scale, so SqlClient derives them
                // from the value, for example 12.5 as decimal(3,1); the procedure's own parameter
                // type decides what is stored.
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idNhomTS",
                        Value = idNhomTS
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@dCongSuat",
                        Value = dCongSuat
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_Update_CongSuat", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_Update_CongSuat::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// 06/04/2017
            /// Update su dung nen khi
            /// </summary>
            /// <param name="idNhomTS"></param>
            /// <param name="bSuDung"></param>
            /// <returns></returns>
            public DataTable Update_SuDungNenKhi(int idNhomTS, bool bSuDung)
            {
                // Sets the compressed-air flag of one group; the bool is inferred as Bit.
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idNhomTS",
                        Value = idNhomTS
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@bSuDung",
                        Value = bSuDung
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_Update_SuDungNenKhi", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_Update_SuDungNenKhi::Error occured.", objExp);
                }
                finally
                {
                }
            }


            /// <summary>
            /// Summary capacity report; takes no parameters.
            /// </summary>
            public DataTable BaoCaoTongHopCongSuatMay()
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>(); 
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_BaoCaoTongHopCongSuatMay", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_BaoCaoTongHopCongSuatMay::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Detailed capacity report for one branch; the branch string is sent as inferred
            /// nvarchar.
            /// </summary>
            public DataTable BaoCaoTongHopCongSuatMay_ChiTiet(string machinhanh)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@machinhanh",
                        Value = machinhanh
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_BaoCaoTongHopCongSuatMay_ChiTiet", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_BaoCaoTongHopCongSuatMay_ChiTiet::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Runs the machine-type synchronisation procedure with no parameters and returns its
            /// result.
            /// </summary>
            public DataTable DM_LoaiMayCN_DongBo()
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("spDM_LoaiMayCN_DongBo", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("spDM_LoaiMayCN_DongBo::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Links a machine type to an asset group.
            /// </summary>
            public DataTable DM_LoaiMayCN_CapNhat(int idLoaiMayCN, int idNhomTaiSan)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idLoaiMayCN",
                        Value = idLoaiMayCN
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idNhomTaiSan",
                        Value = idNhomTaiSan
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("spDM_LoaiMayCN_CapNhat", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("spDM_LoaiMayCN_CapNhat::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// 20/02/2018
            /// 
            /// </summary>
            /// <param name="idKeHoachNam"></param>
            /// <returns></returns>
            public DataTable NhomTaiSanTheoHanMuc(int idKeHoachNam)
            {
                // Groups within the limits of one yearly plan, keyed by @idKeHoachNam.
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idKeHoachNam",
                        Value = idKeHoachNam
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_NhomTaiSanTheoHanMuc", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_NhomTaiSanTheoHanMuc::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Creates a group through the shared helper. Parent, old id and machine type are not
            /// passed here; they are only sent by Insert.
            /// </summary>
            public DataTable ThemMoi(string sTenNhomTS, int iID_LoaiTaiSan, string sDonViTinh, bool bIsSuDung, int iID_BoPhan, decimal dcCongSuat, bool bSuDungNenKhi)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    // String parameters without a size go at their full length; nvarchar(100) and
                    // nvarchar(50) limits are only fixed in Insert and Update.
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@sTenNhomTS",
                        Value = sTenNhomTS
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@iID_LoaiTaiSan",
                        Value = iID_LoaiTaiSan
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@sDonViTinh",
                        Value = sDonViTinh
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@bIsSuDung",
                        Value = bIsSuDung
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@iID_BoPhan",
                        Value = iID_BoPhan
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@dcCongSuat",
                        Value = dcCongSuat
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@bSuDungNenKhi",
                        Value = bSuDungNenKhi
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_ThemMoi", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_ThemMoi::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Updates all editable columns of one group through the shared helper, outside this
            /// object's transaction.
            /// </summary>
            public DataTable CapNhat(int iID_NhomTaiSan,string sTenNhomTS, int iID_LoaiTaiSan, string sDonViTinh, bool bIsSuDung, int iID_BoPhan, decimal dcCongSuat, bool bSuDungNenKhi)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@iID_NhomTaiSan",
                        Value = iID_NhomTaiSan
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@sTenNhomTS",
                        Value = sTenNhomTS
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@iID_LoaiTaiSan",
                        Value = iID_LoaiTaiSan
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@sDonViTinh",
                        Value = sDonViTinh
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@bIsSuDung",
                        Value = bIsSuDung
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@iID_BoPhan",
                        Value = iID_BoPhan
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@dcCongSuat",
                        Value = dcCongSuat
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@bSuDungNenKhi",
                        Value = bSuDungNenKhi
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_CapNhat", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_CapNhat::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Deletes one group through pr_DM_NhomTaiSan_Xoa, which is a different procedure from
            /// the one Delete uses.
            /// </summary>
            public DataTable Xoa(int iID_NhomTaiSan)
            {
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@iID_NhomTaiSan",
                        Value = iID_NhomTaiSan
                    });

                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_DM_NhomTaiSan_Xoa", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_DM_NhomTaiSan_Xoa::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// ngay 28/04/2018 - Xoa nhom may cong nghe
            /// </summary>
            /// <param name="idNhomMayCN"></param>
            /// <returns></returns>
            public DataTable NhomMayCN_Xoa(int idNhomMayCN)
            {
                // Deletes one technology machine group by its id.
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idNhomMayCN",
                        Value = idNhomMayCN
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_NhomMayCN_Xoa", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_NhomMayCN_Xoa::Error occured.", objExp);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Ngay 28/04/2018 - them moi hoac cap nhat nhom may cong nghe
            /// </summary>
            /// <param name="idNhomMayCN"></param>
            /// <param name="tenNhomMay"></param>
            /// <param name="STT"></param>
            /// <param name="DVT"></param>
            /// <returns></returns>
            public DataTable ThemMoiHoacCapNhatNhomMayCN(int idNhomMayCN, string tenNhomMay, int STT, string DVT)
            {
                // One procedure both adds and updates; @idNhomMayCN selects the row and @STT sets
                // the sort order.
                try
                {
                    List<SqlParameter> listPara = new List<SqlParameter>();
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@idNhomMayCN",
                        Value = idNhomMayCN
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@tenNhomMay",
                        Value = tenNhomMay
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@STT",
                        Value = STT
                    });
                    listPara.Add(new SqlParameter
                    {
                        ParameterName = "@DVT",
                        Value = DVT
                    });
                    clsDB_Helper serviceHelper = new clsDB_Helper();
                    DataTable dt = serviceHelper.ExcuteStore("pr_ThemMoiHoacCapNhatNhomMayCN", listPara);
                    return dt;
                }
                catch (Exception objExp)
                {
                    throw new Exception("pr_ThemMoiHoacCapNhatNhomMayCN::Error occured.", objExp);
                }
                finally
                {
                }
            }

			#endregion

		#region Public Methods
			/// <summary> 
			/// Insert Record in the Database - Executes the Stored Procedure <c>pr_DM_NhomTaiSan_Insert</c> 
			/// </summary>
			/// <returns>
			/// <para><c>True</c>: If Insert is Successful.</para>
			/// <para><c>Rise Exception</c>: If any SQL error occurs. The <see cref="Exception.Message"/> property holds the actual SQL error description. Call <see cref="Exception.ToString"/> method to get Technical help on the Error, which may include the Stored Procedure name, all parameters passed and SQL error.</para>
			/// </returns> 
			/// <example> 
			/// This sample shows how to call the <see cref="Insert"/> method of <see cref="clsDM_NhomTaiSan"/> class.
			/// <code>
			///	//This code demonstrates How to use DM_NhomTaiSan Class
			///	//Need to Add following namespaces:
			///	using System.Data.SqlTypes;
			///		
			///	clsDM_NhomTaiSan myDM_NhomTaiSan = new clsDM_NhomTaiSan();
			///	myDM_NhomTaiSan.iID_NhomTaiSan = ;
			///	myDM_NhomTaiSan.iIdCapCha = ;
			///	myDM_NhomTaiSan.sTenNhomTS = ;
			///	myDM_NhomTaiSan.iID_LoaiTaiSan = ;
			///	myDM_NhomTaiSan.sDonViTinh = ;
			///	myDM_NhomTaiSan.iIdCu = ;
			///	myDM_NhomTaiSan.bIsSuDung = ;
			///
			///	myDM_NhomTaiSan.Insert();
			/// </code>
			/// </example>
			/// <exception cref="System.Exception">clsDM_NhomTaiSan::Insert::Error occured.</exception>
			public override bool Insert()
			{		
				// Writes every field of this object as a new row and stores the new id in
				// m_iID_NhomTaiSan.
				SqlCommand myCommand = new SqlCommand();
				myCommand.CommandText = "dbo.[pr_DM_NhomTaiSan_Insert]";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = m_scoMainConnection;

				try
				{
				    // SqlInt32.Null fields go as database NULL, so fields that were never set are
				    // stored as NULL.
				    myCommand.Parameters.Add(new SqlParameter("@iidCapCha", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdCapCha));
				    // The name is sent as nvarchar(100); SqlClient cuts longer names to 100
				    // characters.
				    myCommand.Parameters.Add(new SqlParameter("@sTenNhomTS", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenNhomTS));
				    myCommand.Parameters.Add(new SqlParameter("@iID_LoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiTaiSan));
				    myCommand.Parameters.Add(new SqlParameter("@sDonViTinh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sDonViTinh));
				    myCommand.Parameters.Add(new SqlParameter("@iidCu", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdCu));
				    myCommand.Parameters.Add(new SqlParameter("@bIsSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsSuDung));
				    myCommand.Parameters.Add(new SqlParameter("@iID_BoPhan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BoPhan));
				    // decimal(18,2): at most 16 digits before the point and 2 after, so the
				    // largest value is 9999999999999999.99.
				    myCommand.Parameters.Add(new SqlParameter("@dcCongSuat", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 2, "", DataRowVersion.Proposed, m_dcCongSuat));
				    myCommand.Parameters.Add(new SqlParameter("@bSuDungNenKhi", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bSuDungNenKhi));
				    myCommand.Parameters.Add(new SqlParameter("@iID_LoaiMayCongNghe", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiMayCongNghe));
				    // Output only: the value passed in is ignored and replaced by the new row's
				    // id.
				    myCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhomTaiSan));
				    myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
				    else if (m_cpMainConnectionProvider.bIsTransactionPending) myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;					
					
					// Output parameters are read only after ExecuteNonQuery has returned.
					myCommand.ExecuteNonQuery();

				    // The new id is stored before the error code is checked, so m_iID_NhomTaiSan
				    // changes even when the call then throws.
				    m_iID_NhomTaiSan = (SqlInt32)myCommand.Parameters["@iID_NhomTaiSan"].Value;
				    m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				    if (m_iErrorCode != 0) throw new Exception("Stored Procedure 'pr_DM_NhomTaiSan_Insert' reported the ErrorCode: " + m_iErrorCode);
				    else return true;
					
				}
				catch(Exception objExp)
				{
                    throw new Exception("clsDM_NhomTaiSan::Insert::Error occured.", objExp);
				}
				finally
				{
				    // A provider-owned connection is left open for the rest of its transaction.
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
					myCommand.Dispose();
				}
			}


			/// <summary> 
			/// Update Record in the Database - Executes the Stored Procedure <c>pr_DM_NhomTaiSan_Update</c> 
			/// </summary>
			/// <returns>
			/// <para><c>True</c>: If Update is Successful.</para>
			/// <para><c>Rise Exception</c>: If any SQL error occurs. The <see cref="Exception.Message"/> property holds the actual SQL error description. Call <see cref="Exception.ToString"/> method to get Technical help on the Error, which may include the Stored Procedure name, all parameters passed and SQL error.</para>
			/// </returns> 
			/// <example> 
			/// This sample shows how to call the <see cref="Update"/> method of <see cref="clsDM_NhomTaiSan"/> class.
			/// <code>
			///	//This code demonstrates How to use DM_NhomTaiSan Class
			///	//Need to Add following namespaces:
			///	using System.Data.SqlTypes;
			///		
			///	clsDM_NhomTaiSan myDM_NhomTaiSan = new clsDM_NhomTaiSan();
			///	myDM_NhomTaiSan.iID_NhomTaiSan = ;
			///	myDM_NhomTaiSan.iIdCapCha = ;
			///	myDM_NhomTaiSan.sTenNhomTS = ;
			///	myDM_NhomTaiSan.iID_LoaiTaiSan = ;
			///	myDM_NhomTaiSan.sDonViTinh = ;
			///	myDM_NhomTaiSan.iIdCu = ;
			///	myDM_NhomTaiSan.bIsSuDung = ;
			///
			///	myDM_NhomTaiSan.Update();
			/// </code>
			/// </example>
			/// <exception cref="System.Exception">clsDM_NhomTaiSan::Update::Error occured.</exception>
			public override bool Update()
			{		
				// Writes every field back to the row whose id is m_iID_NhomTaiSan.
				SqlCommand myCommand = new SqlCommand();
				myCommand.CommandText = "dbo.[pr_DM_NhomTaiSan_Update]";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = m_scoMainConnection;

				try
				{
				    // Here the id is an input that selects the row, not an output as in Insert.
				    myCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhomTaiSan));
				    myCommand.Parameters.Add(new SqlParameter("@iidCapCha", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdCapCha));
				    myCommand.Parameters.Add(new SqlParameter("@sTenNhomTS", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenNhomTS));
				    myCommand.Parameters.Add(new SqlParameter("@iID_LoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiTaiSan));
				    myCommand.Parameters.Add(new SqlParameter("@sDonViTinh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sDonViTinh));
				    myCommand.Parameters.Add(new SqlParameter("@iidCu", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdCu));
				    myCommand.Parameters.Add(new SqlParameter("@bIsSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsSuDung));
				    myCommand.Parameters.Add(new SqlParameter("@iID_BoPhan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BoPhan));
				    // decimal(18,2), matching Insert.
				    myCommand.Parameters.Add(new SqlParameter("@dcCongSuat", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 2, "", DataRowVersion.Proposed, m_dcCongSuat));
				    myCommand.Parameters.Add(new SqlParameter("@bSuDungNenKhi", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bSuDungNenKhi));
				    myCommand.Parameters.Add(new SqlParameter("@iID_LoaiMayCongNghe", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiMayCongNghe));
				    myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
				    else if (m_cpMainConnectionProvider.bIsTransactionPending) myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;					
					
					// The error code is read only after the call has returned.
					myCommand.ExecuteNonQuery();

				    m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				    if (m_iErrorCode != 0) throw new Exception("Stored Procedure 'pr_DM_NhomTaiSan_Update' reported the ErrorCode: " + m_iErrorCode);
				    else return true;
					
				}
				catch(Exception objExp)
				{
                    throw new Exception("clsDM_NhomTaiSan::Update::Error occured.", objExp);
				}
				finally
				{
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
					myCommand.Dispose();
				}
			}


			/// <summary> 
			/// Delete Record in the Database - Executes the Stored Procedure <c>pr_DM_NhomTaiSan_Delete</c> 
			/// </summary>
			/// <returns>
			/// <para><c>True</c>: If Delete is Successful.</para>
			/// <para><c>Rise Exception</c>: If any SQL error occurs. The <see cref="Exception.Message"/> property holds the actual SQL error description. Call <see cref="Exception.ToString"/> method to get Technical help on the Error, which may include the Stored Procedure name, all parameters passed and SQL error.</para>
			/// </returns> 
			/// <example> 
			/// This sample shows how to call the <see cref="Delete"/> method of <see cref="clsDM_NhomTaiSan"/> class.
			/// <code>
			///	//This code demonstrates How to use DM_NhomTaiSan Class
			///	//Need to Add following namespaces:
			///	using System.Data.SqlTypes;
			///		
			///	clsDM_NhomTaiSan myDM_NhomTaiSan = new clsDM_NhomTaiSan();
			///	myDM_NhomTaiSan.iID_NhomTaiSan = ;
			///	myDM_NhomTaiSan.iIdCapCha = ;
			///	myDM_NhomTaiSan.sTenNhomTS = ;
			///	myDM_NhomTaiSan.iID_LoaiTaiSan = ;
			///	myDM_NhomTaiSan.sDonViTinh = ;
			///	myDM_NhomTaiSan.iIdCu = ;
			///	myDM_NhomTaiSan.bIsSuDung = ;
			///
			///	myDM_NhomTaiSan.Delete();
			/// </code>
			/// </example>
			/// <exception cref="System.Exception">clsDM_NhomTaiSan::Delete::Error occured.</exception>
			public override bool Delete()
			{		
				// Deletes the row whose id is m_iID_NhomTaiSan through pr_DM_NhomTaiSan_Delete.
				SqlCommand myCommand = new SqlCommand();
				myCommand.CommandText = "dbo.[pr_DM_NhomTaiSan_Delete]";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = m_scoMainConnection;

				try
				{
				    myCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhomTaiSan));
				    myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
				    else if (m_cpMainConnectionProvider.bIsTransactionPending) myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;					
					
					myCommand.ExecuteNonQuery();

				    m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				    if (m_iErrorCode != 0) throw new Exception("Stored Procedure 'pr_DM_NhomTaiSan_Delete' reported the ErrorCode: " + m_iErrorCode);
				    else return true;
					
				}
				catch(Exception objExp)
				{
                    throw new Exception("clsDM_NhomTaiSan::Delete::Error occured.", objExp);
				}
				finally
				{
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
					myCommand.Dispose();
				}
			}


			/// <summary> 
			/// Selects One Record from the Database - Executes the Stored Procedure <c>pr_DM_NhomTaiSan_SelectOne</c> 
			/// </summary>
			/// <returns>
			/// <para><c>null</c>: If record not found.</para>
			/// <para><c>DataTable</c>: If record found</para>
			/// <para><c>Rise Exception</c>: If any SQL error occurs. The <see cref="Exception.Message"/> property holds the actual SQL error description. Call <see cref="Exception.ToString"/> method to get Technical help on the Error, which may include the Stored Procedure name, all parameters passed and SQL error.</para>
			/// </returns>
			/// <example> 
			/// This sample shows how to use method <see cref="clsDM_NhomTaiSan.SelectOne"/> of the <see cref="clsDM_NhomTaiSan"/> class with a providing section creating the required parameter(s).
			/// <code>
			///	//This code demonstrates How to Call the Stored Procedure pr_DM_NhomTaiSan_SelectOne
			///	//Need to Add following namespaces:
			///	// CODE NOT GENERATED FOR ROUTING PARAMETERS.
			/// </code>
			/// </example>
			/// <exception cref="System.Exception">clsDM_NhomTaiSan::SelectOne::Error occured.</exception>
			public override DataTable SelectOne()
			{
				// Loads the row whose id is m_iID_NhomTaiSan into this object's fields and also
				// returns the table.
				SqlCommand myCommand = new SqlCommand();
				myCommand.CommandText = "dbo.[pr_DM_NhomTaiSan_SelectOne]";
				myCommand.CommandType = CommandType.StoredProcedure;
				DataTable dt = new DataTable("DM_NhomTaiSan");
				SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
				myCommand.Connection = m_scoMainConnection;

				try
				{
				    myCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhomTaiSan));
				    myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
				    else if (m_cpMainConnectionProvider.bIsTransactionPending) myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;					

					// The error code is only available after the result set is consumed.
					myDataAdapter.Fill(dt);

				    m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				    if (m_iErrorCode != 0) throw new Exception("Stored Procedure 'pr_DM_NhomTaiSan_SelectOne' reported the ErrorCode: " + m_iErrorCode);

					//Get the Output Parameters.
					if (dt.Rows.Count > 0)
					{
				        // The id is cast without a DBNull check, so a row with a null
				        // ID_NhomTaiSan would throw here.
				        m_iID_NhomTaiSan = (int) dt.Rows[0]["ID_NhomTaiSan"];
				        // Every other column maps DBNull to the matching SqlType Null, so nullable
				        // columns are kept as Null, not as zero or false.
				        m_iIdCapCha = dt.Rows[0]["idCapCha"] != DBNull.Value ? (int)dt.Rows[0]["idCapCha"] : SqlInt32.Null;
				        m_sTenNhomTS = dt.Rows[0]["TenNhomTS"] != DBNull.Value ? (string)dt.Rows[0]["TenNhomTS"] : SqlString.Null;
				        m_iID_LoaiTaiSan = dt.Rows[0]["ID_LoaiTaiSan"] != DBNull.Value ? (int)dt.Rows[0]["ID_LoaiTaiSan"] : SqlInt32.Null;
				        m_sDonViTinh = dt.Rows[0]["DonViTinh"] != DBNull.Value ? (string)dt.Rows[0]["DonViTinh"] : SqlString.Null;
				        m_iIdCu = dt.Rows[0]["idCu"] != DBNull.Value ? (int)dt.Rows[0]["idCu"] : SqlInt32.Null;
				        m_bIsSuDung = dt.Rows[0]["IsSuDung"] != DBNull.Value ? (bool)dt.Rows[0]["IsSuDung"] : SqlBoolean.Null;
				        m_iID_BoPhan = dt.Rows[0]["ID_BoPhan"] != DBNull.Value ? (int)dt.Rows[0]["ID_BoPhan"] : SqlInt32.Null;
				        // The column is read as a CLR decimal and converted to SqlDecimal.
				        m_dcCongSuat = dt.Rows[0]["CongSuat"] != DBNull.Value ? (decimal)dt.Rows[0]["CongSuat"] : SqlDecimal.Null;
				        m_bSuDungNenKhi = dt.Rows[0]["SuDungNenKhi"] != DBNull.Value ? (bool)dt.Rows[0]["SuDungNenKhi"] : SqlBoolean.Null;
				        m_iID_LoaiMayCongNghe = dt.Rows[0]["ID_LoaiMayCongNghe"] != DBNull.Value ? (int)dt.Rows[0]["ID_LoaiMayCongNghe"] : SqlInt32.Null;
					}
					else return null;

				    // A null return means no row matched; the fields then keep their earlier
				    // values.
				    return dt;
					
				}
				catch(Exception objExp)
				{
                    // Invalid casts from unexpected column types are wrapped here as well.
                    throw new Exception("clsDM_NhomTaiSan::SelectOne::Error occured.", objExp);
				}
				finally
				{
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
					myCommand.Dispose();
					myDataAdapter.Dispose();
				}
			}


			/// <summary> 
			/// Selects All Record(s) from the Database - Executes the Stored Procedure <c>pr_DM_NhomTaiSan_SelectAll</c> 
			/// </summary>
			/// <returns> 
			/// <c>DataTable</c>: Containing all the records in the database.
			/// <para><c>Rise Exception</c>: If any SQL error occurs. The <see cref="Exception.Message"/> property holds the actual SQL error description. Call <see cref="Exception.ToString"/> method to get Technical help on the Error, which may include the Stored Procedure name, all parameters passed and SQL error.</para>
			/// </returns>
			/// <example> 
			/// This sample shows how to use method <see cref="clsDM_NhomTaiSan.SelectAll"/>.
			/// <code>
			///	//This code shows How to Call the Stored Procedure pr_DM_NhomTaiSan_SelectAll
			///	//Need to Add following namespaces:
			///	//No Routing or Input Parameters exist for this Store Procedure.
			/// </code>
			/// </example> 
			/// <exception cref="System.Exception">clsDM_NhomTaiSan::SelectAll::Error occured.</exception>
			public override DataTable SelectAll()
			{
				// Returns every row as a table without changing any field of this object.
				SqlCommand myCommand = new SqlCommand();
				myCommand.CommandText = "dbo.[pr_DM_NhomTaiSan_SelectAll]";
				myCommand.CommandType = CommandType.StoredProcedure;
				DataTable dt = new DataTable("DM_NhomTaiSan");
				SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
				myCommand.Connection = m_scoMainConnection;

				try
				{
				    myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
				    else if (m_cpMainConnectionProvider.bIsTransactionPending) myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;					
					
					myDataAdapter.Fill(dt);

				    // The error code is read only after Fill has consumed all rows.
				    m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				    if (m_iErrorCode != 0) throw new Exception("Stored Procedure 'pr_DM_NhomTaiSan_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				    else return dt;
					
				}
				catch(Exception objExp)
				{
                    throw new Exception("clsDM_NhomTaiSan::SelectAll::Error occured.", objExp);
				}
				finally
				{
				    if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
					myCommand.Dispose();
					myDataAdapter.Dispose();
				}
			}

			#endregion

		#region Public Properties

			/// <summary>
			/// <para>Represents the input/output property <c>@iID_NhomTaiSan</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>iID_NhomTaiSan</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>int</c>.</para>
			/// </value>
			/// <exception cref="System.ArgumentOutOfRangeException">Value provided for the property is not valid for the underlying database table.</exception>
			public SqlInt32 iID_NhomTaiSan
			{
				get { return m_iID_NhomTaiSan; }
				// The setter rejects Null, but SelectOne and Insert write the field directly and
				// do not go through this check.
				set
				{
					// Value Validation
					if (value.IsNull) throw new ArgumentOutOfRangeException("iID_NhomTaiSan", "iID_NhomTaiSan can't be NULL");					

					m_iID_NhomTaiSan = value;
				}
			}


			/// <summary>
			/// <para>Represents the property <c>iIdCapCha</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>iIdCapCha</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>int</c>.</para>
			/// </value>
			public SqlInt32 iIdCapCha
			{
				get { return m_iIdCapCha; }
				// No check; SqlInt32.Null is allowed and is sent as database NULL.
				set
				{
					m_iIdCapCha = value;
				}
			}


			/// <summary>
			/// <para>Represents the property <c>sTenNhomTS</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>sTenNhomTS</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>nvarchar</c>.</para>
			/// </value>
			public SqlString sTenNhomTS
			{
				get { return m_sTenNhomTS; }
				set
				{
					m_sTenNhomTS = value;
				}
			}


			/// <summary>
			/// <para>Represents the property <c>iID_LoaiTaiSan</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>iID_LoaiTaiSan</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>int</c>.</para>
			/// </value>
			public SqlInt32 iID_LoaiTaiSan
			{
				get { return m_iID_LoaiTaiSan; }
				set
				{
					m_iID_LoaiTaiSan = value;
				}
			}


			/// <summary>
			/// <para>Represents the property <c>sDonViTinh</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>sDonViTinh</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>nvarchar</c>.</para>
			/// </value>
			public SqlString sDonViTinh
			{
				get { return m_sDonViTinh; }
				set
				{
					m_sDonViTinh = value;
				}
			}


			/// <summary>
			/// <para>Represents the input/output property <c>@iidCu</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>iidCu</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>int</c>.</para>
			/// </value>
			public SqlInt32 iIdCu
			{
				get { return m_iIdCu; }
				set
				{
					m_iIdCu = value;
				}
			}


			/// <summary>
			/// <para>Represents the property <c>bIsSuDung</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>bIsSuDung</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>bit</c>.</para>
			/// </value>
			public SqlBoolean bIsSuDung
			{
				get { return m_bIsSuDung; }
				set
				{
					m_bIsSuDung = value;
				}
			}


			/// <summary>
			/// <para>Represents the property <c>iID_BoPhan</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>iID_BoPhan</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>int</c>.</para>
			/// </value>
			public SqlInt32 iID_BoPhan
			{
				get { return m_iID_BoPhan; }
				set
				{
					m_iID_BoPhan = value;
				}
			}


			/// <summary>
			/// <para>Represents the property <c>dcCongSuat</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>dcCongSuat</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>decimal</c>.</para>
			/// </value>
			public SqlDecimal dcCongSuat
			{
				get { return m_dcCongSuat; }
				set
				{
					m_dcCongSuat = value;
				}
			}


			/// <summary>
			/// <para>Represents the property <c>bSuDungNenKhi</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>bSuDungNenKhi</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>bit</c>.</para>
			/// </value>
			public SqlBoolean bSuDungNenKhi
			{
				get { return m_bSuDungNenKhi; }
				set
				{
					m_bSuDungNenKhi = value;
				}
			}


			/// <summary>
			/// <para>Represents the property <c>iID_LoaiMayCongNghe</c>.</para>
            /// <para> </para>
			/// </summary>
			/// <value>
			/// <para>This property represents the database column <c>iID_LoaiMayCongNghe</c> of the table <c>[DM_NhomTaiSan]</c>.</para>
			/// <para>This property is mapped to the database type <c>int</c>.</para>
			/// </value>
			public SqlInt32 iID_LoaiMayCongNghe
			{
				get { return m_iID_LoaiMayCongNghe; }
				set
				{
					m_iID_LoaiMayCongNghe = value;
				}
			}

		#endregion
	}
} 
