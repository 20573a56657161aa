using System;
using System.Collections.Generic;
using System.Linq;
using BrameVik.Model;
using BrameVik.IDAL;
using BrameVik.DALFactory;
using BrameVik.Model.Exceptions;
using BrameVik.DAL;
namespace BrameVik.BLL
{
	/// <summary>
	/// 音乐资源搜索助手
	/// </summary>
	public class MusicHelper
	{
		/// <summary>
		/// 版本标签,重新搜索时过滤
		/// </summary>
		public static readonly string[] Filters = new string[] {  "live", "现场", "dj", "mix", 
									"翻唱", "原唱", "伴奏", "改编", "cover","翻自",
									"声版", "男版", "女版",  "混音", "电音"};
		/// <summary>
		/// 搜索歌曲
		/// </summary>
		/// <param name="source">音乐来源</param>
		/// <param name="word">搜索关键字,以@开头时搜索收藏集</param>
		/// <param name="page">页码</param>
		/// <param name="num">每页数量</param>
		/// <returns></returns>
		public static List<Music> Search(string source, string word,int page=1,int num=30)
		{
			List<Music> ls = new List<Music>();

			if (string.IsNullOrWhiteSpace(word))
			{
				return ls;
			}
			// The source is resolved before the blank-after-trim check, so an unknown source can
			// fail even for input that would return an empty list.
			IMusic mp =MusicCreator.GetMusic(source);

			#region 由Word搜索
			if (string.IsNullOrEmpty(word.Trim()))
				return ls;
			// A word starting with "@" is a collection id: the "@" is dropped and page and num are
			// ignored there. Any other word is a keyword search.
			ls = word.StartsWith("@") ? SearchCollection(source, word.Substring(1, word.Length - 1)) : mp.Search(word, page, num);
			#endregion

			return ls;
		}


		/// <summary>
		/// 搜索收藏集
		/// </summary>
		/// <returns></returns>
		public static List<Music> SearchCollection(string source,string id)
		{
			IMusic mp = MusicCreator.GetMusic(source);
			return mp.SearchCollection(id);
		}

		/// <summary>
		///  获得MP3数据
		/// </summary>
		/// <param name="m"></param>
		public static bool GetData(Music m, string type="all")
		{
			IMusic mp = MusicCreator.GetMusic(m.Source);
			return mp.GetData(m, type);

		}

		/// <summary>
		/// 重新搜索器
		/// </summary>
		/// <param name="s">要重新获取的歌曲</param>
		/// <param name="similar">相似度匹配阀值</param>
		/// <param name="type">重新获取的数据类型</param>
		/// <returns></returns>
		public static Music ReSearch(Music s, double similar = 0.75,string type="all")
		{
			if (s == null)
			{
				throw new NullReferenceException();
			}
			// Name and Artist are trimmed without a null check, so a null value throws
			// NullReferenceException rather than ArgumentNullException.
			if (string.IsNullOrEmpty(s.Name.Trim()))
			{
				throw new ArgumentNullException("曲名");
			}
			if (string.IsNullOrEmpty(s.Artist.Trim()))
			{
				throw new ArgumentNullException("艺术家");
			}
			// Zero is treated as "not given" and restored to the default threshold; negative
			// values pass through and accept every candidate.
			if (similar == 0) similar = 0.75;
			


			List<Music> tmp = new List<Music>();
			List<Music> Ret_Alternative = new List<Music>();
			foreach (string source in Info.ResearchSource)
			{
				try
				{
					IMusic mp = MusicCreator.GetMusic(source);

					// Every source is searched by name only; the artist counts only through
					// SimilarWith.
					tmp = mp.Search(s.Name, 1, 30);

					foreach (Music m in tmp)
					{
						#region 过滤条件
						bool dirty = false;
						string here = (m.ToString() + m.Album).ToLower();
						foreach (string f in Filters)
						{
							// A tag such as "live" rejects a candidate only when the requested
							// song does not itself carry it, so asking for a live version still
							// matches live results.
							if (here.Contains(f) && !s.ToString().ToLower().Contains(f))
							{
								dirty = true;
								break;
							}
						}
						if (dirty) continue;
						#endregion

						double similarity = m.SimilarWith(s);
						if (similarity >= similar)
						{
							m.Tag = similarity;
							if (mp.GetData(m, type))
							{
								// A near-exact match of 0.99 or above ends the whole search at
								// once, skipping the remaining sources.
								if (similarity >= 0.99)
								{	
									return m;
									
								}
								else Ret_Alternative.Add(m);
							}
						}
					}
				}
				catch (Exception e)
				{
				}

			}
			if (Ret_Alternative.Count == 0)
			{
				throw new MusicNotFoundException(string.Format("对不起,未能找到你想要的歌曲资源 {0}", s));
			}
			// This picks the highest similarity; on a tie the later candidate wins because the
			// comparison is strict.
			Music target = Ret_Alternative.Aggregate((u, v) => (double)u.Tag > (double)v.Tag ? u : v);
			return target;

}

		/// <summary>
		/// 重新搜索器(含静态重载)
		/// </summary>
		/// <param name="artist">艺术家</param>
		/// <param name="name">曲名</param>
		/// <param name="similar">相似度匹配阀值</param>
		/// <param name="type">重新获取的数据类型</param>
		/// <returns></returns>
		public static Music ReSearch(string artist, string name, double similar = 0.75, string type = "all") {
			return ReSearch(new Music() { Artist = artist, Name = name }, similar, type);
		}
    }
}
